/*
 * Keeps burger_char inside a z band every frame and plays the two-second crate opening sequence
 * when it enters the trigger.
 */
using UnityEngine;
using System.Collections;

public class opencratesnowmiddle : MonoBehaviour {

	GameObject hand;
	public GameObject crateopen;

	[SerializeField]
	public GameObject crateopen2;

	public GameObject snowball;

	// Use this for initialization
	void Start () {
		
		hand = GameObject.Find ("burger_char");
	}
	
	// Update is called once per frame
	void Update () {
		// Any z above -0.161 or below -0.409 snaps to -0.265, so z 0.0 and z -0.5 both become
		// -0.265, while -0.3 stays.
		if (hand.transform.position.z > -0.161f)
		{
			float a = -0.265f;
			Vector3 b = hand.transform.position;
			b.z = a;
			hand.transform.position = b;
		}
		else if (hand.transform.position.z < -0.409f)
		{
			float a = -0.265f;
			Vector3 b = hand.transform.position;
			b.z = a;
			hand.transform.position = b;
		}
	}
	
	IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.name=="burger_char")
		{
			// The trigger stays disabled until the wait ends, so the sequence runs once per entry.
			collider.enabled = false;
			crateopen2.SetActive(false);
			crateopen.SetActive(true);
			snowball.SetActive(true);
			audio.Play();
			yield return new WaitForSeconds(2);
			collider.enabled = true;
			crateopen2.SetActive(true);
			crateopen.SetActive(false);
			snowball.SetActive(false);
		}
	}
}
