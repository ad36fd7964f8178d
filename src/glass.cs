/*
 * When a snowball enters, it hides the snowball and turns off its collider. It then swaps
 * bridgebefore for bridge and pushes bridge along this object's forward axis. After one second it
 * restores the snowball and destroys both bridge and this object.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class glass : MonoBehaviour
{
public GameObject bridgebefore;
public GameObject bridge;

public void Start () {

}

public void Update () {

}

public IEnumerator OnTriggerEnter(Collider other){
 if (other.name=="snowball"){
other.collider.enabled = false;
other.renderer.enabled = false;
bridge.SetActive(true);
bridgebefore.SetActive(false);
// Needs a Rigidbody on bridge; with the default force mode, 60 is applied over a single physics
// step.
bridge.rigidbody.AddForce (transform.forward * 60);
  yield return new WaitForSeconds (1);
   other.collider.enabled = true;
   other.renderer.enabled = true;
   Destroy(bridge);
   Destroy(gameObject);
    }
}
	
}
