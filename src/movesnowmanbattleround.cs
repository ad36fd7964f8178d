/*
 * Moves the object backward along its local z axis every frame. A coroutine started in Start keeps
 * yawing it in steps every 1.5 seconds, which bends its path. The triggers work as in
 * movesnowmanbattle: "Cube3" shows the end object, and a snowball knocks it away and destroys it.
 */
using UnityEngine;
using System.Collections;

public class movesnowmanbattleround : MonoBehaviour {
	private int tixaios;
	
	
	public float speed;
	public GameObject end;
	
	public GameObject snowman;
	
	public movesnowmanbattleround()
	{
		speed = -0.4f;
	}
	// Use this for initialization
	IEnumerator Start () {
		
		// With integer arguments the upper bound is excluded, so the roll is 1 or 2, giving an
		// offset of -3 or -6.
		tixaios = Random.Range(1, 3);
		if (tixaios == 1)
		{
			tixaios = -3;
		}
		else if (tixaios == 2)
		{
			tixaios = -6;
		}
		else if (tixaios == 3)
		{
			tixaios = -8;
		}
		
		// One six-second cycle turns the object by three times the offset. With -3 the steps are
		// -33, +27, +30 and -33 degrees, a net of -9. The loop runs until the object is disabled
		// or destroyed.
		while(true)
		{
			transform.Rotate(0, -30 + tixaios, 0);
			yield return new WaitForSeconds(1.5f);
			transform.Rotate(0, 30 + tixaios, 0);
			yield return new WaitForSeconds(1.5f);
			transform.Rotate(0, 30, 0);
			yield return new WaitForSeconds(1.5f);
			transform.Rotate(0, -30 + tixaios, 0);
			yield return new WaitForSeconds(1.5f);
		}
		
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
			// Disabling its own collider stops repeat hits while the two-second wait runs before
			// Destroy.
			gameObject.collider.enabled = false;
			yield return new WaitForSeconds(2);
			other.collider.enabled = true;
			other.renderer.enabled = true;
			Destroy(gameObject);
		}
		
	}
	
}
