/*
 * Destroys anything colliding with this object except the two ball objects, matched by name.
 * Anything entering it as a trigger is destroyed without exception.
 */
using UnityEngine;

[System.Serializable]
public class collisionfinish : MonoBehaviour {

	public void Update () {
	
	}
	public void OnCollisionEnter (Collision col) {
		
		if (col.gameObject.name != "Basketball ball N220909" &&
		    col.gameObject.name != "soccer ball")
		
			Destroy(col.gameObject);
			
	}
	public void OnTriggerEnter (Collider col) {
		Destroy(col.gameObject);
			
	}
}
