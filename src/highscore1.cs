/*
 * Shows "Highscore : " plus highscoreintro.highscore1, formatted with no decimals, in this
 * object's TextMesh, refreshed every frame.
 */
using UnityEngine;

[System.Serializable]
public class highscore1 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		TextMesh textout = (TextMesh)GetComponent(typeof(TextMesh));
		textout.text = "Highscore : " + highscoreintro.highscore1.ToString("0");
	}
}
