/*
 * Freezes game time and mutes audio for five real seconds, then restores both.
 */
using UnityEngine;
using System.Collections;

public class pause : MonoBehaviour {

	// Use this for initialization
	IEnumerator Start ()
	{
		Time.timeScale = 0;
		AudioListener.volume = 0;
		float end = Time.realtimeSinceStartup + 5;
		// Real time is polled because scaled waits would never end at timeScale 0.
		while (Time.realtimeSinceStartup < end)
			yield return null;
		Time.timeScale = 1;
		AudioListener.volume = 1;

	}
}
