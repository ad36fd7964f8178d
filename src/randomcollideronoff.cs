/*
 * Start loops forever. It leaves the collider on for 1 or 2 seconds, then off for 3 to 5 seconds,
 * chosen anew each pass. Both bounds are ints, so Range leaves out the maximum.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class randomcollideronoff : MonoBehaviour
{


/// <summary>
/// A separate one-shot routine: it waits 2 s, turns the collider off, waits 2 s, and turns it back
/// on.
/// </summary>
public IEnumerator Onoff () {
yield return new WaitForSeconds (2);
collider.enabled = false;
yield return new WaitForSeconds(2);
collider.enabled = true;
}

public IEnumerator Start () {

while(true){
    yield return new WaitForSeconds (Random.Range(1,3));
    collider.enabled = false;
    yield return new WaitForSeconds (Random.Range(3,6));
    collider.enabled = true;
}
}


}
