/*
 * Start loops forever. It leaves the collider on for a random 1 to 4 whole seconds, then off for
 * another random 1 to 4 seconds. Both bounds are ints, so Range leaves out 5.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class randomcollideronoff2 : MonoBehaviour
{


/// <summary>
/// A separate one-shot routine: it waits 1 s, turns the collider off, waits 1 s, and turns it back
/// on.
/// </summary>
public IEnumerator Onoff () {
yield return new WaitForSeconds (1);
collider.enabled = false;
yield return new WaitForSeconds(1);
collider.enabled = true;
}

public IEnumerator Start () {

while(true){
    yield return new WaitForSeconds (Random.Range(1,5));
    collider.enabled = false;
    yield return new WaitForSeconds (Random.Range(1,5));
    collider.enabled = true;
}
}


}
