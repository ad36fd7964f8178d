/*
 * When an object named snowball enters, hides it and turns off its collider for 1.5 seconds, then
 * turns both back on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class cheesebubblecollider : MonoBehaviour
{


public IEnumerator OnTriggerEnter(Collider other) {
 if (other.name=="snowball"){
    other.collider.enabled = false;
    other.renderer.enabled = false;
    yield return new WaitForSeconds (1.5f);
    other.collider.enabled = true;
    other.renderer.enabled = true;
    }
}

}
