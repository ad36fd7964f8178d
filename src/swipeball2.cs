/*
 * Shared ball state of the ball games, written from its callers: ballleft counts the balls the
 * characters add (GAMEOVER shows GAME OVER once it drops below 0 and ball shows it), protos
 * counts balls hit, navgeioantras is true while AVATARSCRIPTGIRL is high up on the left (avatarclone
 * clones only then), protigynaika 1 parks that character on its first arrival instead of destroying
 * it, and flyrocket zeroes diagonia and x after each flight. A swipe on the ball (down, then up)
 * throws it: x takes the sideways and diagonia the upward part of the swipe, and one ball is spent.
 */
using UnityEngine;

[System.Serializable]
public class swipeball2 : MonoBehaviour {

	[System.NonSerialized]
	public static int ballleft;
	[System.NonSerialized]
	public static int protos;
	[System.NonSerialized]
	public static bool navgeioantras;
	[System.NonSerialized]
	public static int protigynaika;
	[System.NonSerialized]
	public static float diagonia;
	[System.NonSerialized]
	public static float x;

	Vector3 startPos;

	public virtual void OnMouseDown () {
		startPos = Input.mousePosition;
	}

	public virtual void OnMouseUp () {
		Vector3 swipe = Input.mousePosition - startPos;
		x = swipe.x * 0.05f;
		diagonia = swipe.y * 0.05f;
		rigidbody.velocity = new Vector3(x, diagonia, diagonia);
		ballleft--;
	}
}
