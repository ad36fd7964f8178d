using UnityEngine;
using System.Collections;

public class pause : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start ()
	{
		Time.timeScale = 0;
		AudioListener.volume = 0;
		yield return new WaitForSeconds (5);
		Time.timeScale = 1;
		AudioListener.volume = 1;

	}
}
