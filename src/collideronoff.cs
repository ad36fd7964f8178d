/*
 * Start flickers this object's collider forever. Each 0.25-second cycle is off for 0.1 s, on for
 * 0.05 s, off for 0.05 s, then on for 0.05 s.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class collideronoff : MonoBehaviour
{


/// <summary>
/// A separate routine that waits 2 seconds, turns the collider off, waits 2 more seconds, and turns
/// it back on once.
/// </summary>
public IEnumerator Onoff () {
yield return new WaitForSeconds (2);
collider.enabled = false;
yield return new WaitForSeconds(2);
collider.enabled = true;
}

public IEnumerator Start () {


while(true){
    collider.enabled = false;
    yield return new WaitForSeconds (0.1f);
    collider.enabled = true;
   yield return new WaitForSeconds (0.05f);
    collider.enabled = false;
    yield return new WaitForSeconds (0.05f);
    collider.enabled = true;
    yield return new WaitForSeconds (0.05f);

}}


}
