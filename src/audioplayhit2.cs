/*
 * Plays this object's audio source once, 2.2 seconds after it starts, by running Start as a
 * coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class audioplayhit2 : MonoBehaviour {

	// Use this for initialization
	public IEnumerator Start () {
		yield return new WaitForSeconds(2.2f);
		audio.Play();
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
