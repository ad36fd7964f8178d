/*
 * Runs the two-second crate opening sequence, but only for an object named snowman rather than the
 * player character.
 */
using UnityEngine;
using System.Collections;

public class opencratesnowman : MonoBehaviour {

	public GameObject crateopen;

	[SerializeField]
	public GameObject crateopen2;

	public GameObject snowball;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.name=="snowman")
		{
			collider.enabled = false;
			crateopen2.SetActive(false);
			crateopen.SetActive(true);
			snowball.SetActive(true);
			audio.Play();
			// After the wait the closed model returns, the open model and snowball hide, and the
			// trigger is re-enabled for the next entry.
			yield return new WaitForSeconds(2);
			collider.enabled = true;
			crateopen2.SetActive(true);
			crateopen.SetActive(false);
			snowball.SetActive(false);
		}
	}
}
