/*
 * Pushes objects tagged "ball" or "basket" downward with a force of 30 when they enter this
 * trigger.
 */
using UnityEngine;

[System.Serializable]
public class kr : MonoBehaviour {

	public void Update () {
	
	}
	public void OnTriggerEnter (Collider col) {
			if (col.gameObject.tag == "ball" || col.gameObject.tag == "basket"){
			col.gameObject.rigidbody.AddForce(Vector3.down * 30);
			}
	}
}
