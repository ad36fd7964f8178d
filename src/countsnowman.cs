/*
 * Holds the shared static counter metritis and resets it to 5 when this component starts.
 */
using UnityEngine;

[System.Serializable]
public class countsnowman : MonoBehaviour
{
public static int metritis =5;

public void Start () {

metritis=5;
}
}
