/*
 * Tells the attached animation component to play its default clip once every frame.
 */
using UnityEngine;

[System.Serializable]
public class animplay : MonoBehaviour
{

public void Start () {
}

public void Update () {

animation.Play();

}
}
