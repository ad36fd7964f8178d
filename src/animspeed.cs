/*
 * At start, sets the playback speed of the mushroom clip to the inspector value speed2.
 */
using UnityEngine;

[System.Serializable]
public class animspeed : MonoBehaviour
{

public float speed;
public float speed2;


public void Start () {
animation["mushroom"].speed = speed2;
}

public void Update () {

}
}
