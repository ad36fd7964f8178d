/*
 * Moves the object backward along its local z axis every frame. It reacts to two triggers: "Cube3"
 * shows the end object, and a snowball knocks it away and destroys it.
 */
using UnityEngine;
using System.Collections;

public class movesnowmanbattle : MonoBehaviour {
	
	
	public float speed;
	public GameObject end;
	
	public GameObject snowman;
	
	
	
	public movesnowmanbattle()
	{
		// A value saved in the Inspector replaces this default when the object loads.
		speed = -0.4f;
	}
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		transform.Translate(0, 0, speed * Time.deltaTime);
		
	}
	
	
	
	IEnumerator OnTriggerEnter(Collider other) 
		
	{
		
		if (other.name == "Cube3")
		{

			end.SetActive(true);
			
		}
		else if (other.name == "snowball")
		{
			other.collider.enabled = false;
			other.renderer.enabled = false;
			rigidbody.AddForce(Vector3.forward*260);
			// Disables this object's own collider so no further triggers arrive during the
			// two-second wait. The snowball is restored before Destroy removes this object.
			gameObject.collider.enabled = false;
			yield return new WaitForSeconds(2);
			other.collider.enabled = true;
			other.renderer.enabled = true;
			Destroy(gameObject);
		}
		
	}
	
}
