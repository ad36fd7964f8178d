/*
 * Destroys this object when a collider named burger_char enters its trigger.
 */
using UnityEngine;

public class autodestroy2 : MonoBehaviour {
	public autodestroy2 (){
	
	}
	
	public void OnTriggerEnter (Collider other){
		if(other.name == "burger_char")
			Destroy (gameObject);
	}
	
	public void Main () {}
}
