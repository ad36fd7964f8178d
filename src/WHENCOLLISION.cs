/*
 * Destroys its own object as soon as it collides with anything.
 */
using UnityEngine;

[System.Serializable]
public class WHENCOLLISION : MonoBehaviour {

	public void OnCollisionEnter (Collision col) {

		Destroy(gameObject);
			
	}

}
