/*
 * Declares a component that has no fields or behaviour of its own.
 */
using UnityEngine;

[System.Serializable]
public class camerasmoothlookat : MonoBehaviour
{

}
