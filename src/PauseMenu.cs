/*
 * Freezes time and mutes audio on start and shows a Continue button. Pressing it destroys three
 * linked objects, and the next Update restores time scale and volume and removes this pause
 * object.
 */
using UnityEngine;

[System.Serializable]
public class PauseMenu : MonoBehaviour {
	public string mainMenuSceneName;
	public Font pauseMenuFont;
	public GameObject other1;
	public GameObject other2;
	public GameObject other3;


	private bool pauseEnabled = true;

	void Start () {
		pauseEnabled = true;

		
		Time.timeScale = 0;
		
		AudioListener.volume = 0;
	}
	
	void Update () {
		if (pauseEnabled != true) {

			pauseEnabled = false;
			Time.timeScale = 1;
			AudioListener.volume = 1;
			Destroy(gameObject);

		}
			
	}

	void OnGUI () {
		var continueButton = true;

		GUI.skin.box.font = pauseMenuFont;
		GUI.skin.button.font = pauseMenuFont;
		

		if (pauseEnabled == continueButton) {
			// The rectangle starts 100 pixels left of centre and 150 above it, and is 250 by 50.
			if (GUI.Button(new Rect(Screen.width / 2 - (200) / 2, Screen.height / 2 - (100) / 2 - 100, 250, 50), "Continue")) {
				
				Destroy(other1);
				Destroy(other2);
				Destroy(other3);

				pauseEnabled = false;
				

				
			}
			
		}

		
	}
}
