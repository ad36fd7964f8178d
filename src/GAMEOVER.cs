/*
 * Switches its TextMesh to GAME OVER once balls run out or a character ends the round; this script
 * never switches it back.
 */
using UnityEngine;
[System.Serializable]
public class GAMEOVER : MonoBehaviour {

	// Use this for initialization
	void Start () {

	}

	// Update is called once per frame
	void Update () {

		if(swipeball2.ballleft < 0 || AVATARSCRIPT.gameover == true)
			((TextMesh)GetComponent(typeof(TextMesh))).text = "GAME OVER";
	}
}
