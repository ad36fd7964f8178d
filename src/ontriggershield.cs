using UnityEngine;
using System.Collections;

public class ontriggershield : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator OnTriggerEnter(Collider other) 
	{
		if (other.name=="snowball") 
		{
			rigidbody.AddForce(-transform.forward * 120);
			other.collider.enabled = false;
			other.renderer.enabled=false;
			yield return new WaitForSeconds(1);
			other.collider.enabled = true;
			other.renderer.enabled=true;
		}
		
	}
}
