/*
 * Shared menu state (class menu; Menu.cs is the menu button), written from its callers:
 * highscore2 is the current score the characters raise, protos is 0 until the first character
 * has asked for a clone, and soccerball picks the soccer ball over the basketball. The menu level
 * starts a new round: Start resets the score, protos and the balls.
 */
using UnityEngine;

[System.Serializable]
public class menu : MonoBehaviour {

	[System.NonSerialized]
	public static int protos;
	[System.NonSerialized]
	public static int highscore2;
	[System.NonSerialized]
	public static bool soccerball;

	void Start () {
		protos = 0;
		highscore2 = 0;
		swipeball2.ballleft = 0;
	}
}
