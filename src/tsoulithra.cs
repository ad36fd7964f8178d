/*
 * Loops the object through a four-leg drop. After delay1 seconds it dips 5 down and 10 along -z,
 * then climbs 5 above the start at 18 along -z. It then glides to ground height 34 along -z at a
 * random x and snaps back to the start, waiting on each MoveObject leg in turn.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class tsoulithra : MonoBehaviour {

	public Vector3 pointB;
	public Vector3 pointC;
	public Vector3 pointD;
	public float delay1;
	// Use this for initialization
	public IEnumerator Start () {
		
		Vector3 pointA = transform.position;
		pointB.x = transform.position.x;
		pointB.y = transform.position.y - 5;
		pointB.z = transform.position.z - 10;

		pointC.x = transform.position.x;
		pointC.y = transform.position.y + 5;
		pointC.z = transform.position.z - 18;

		pointD.x = transform.position.x;
		// The y value is absolute, so the final landing point ignores the object's starting
		// height.
		pointD.y = 0.9f;
		pointD.z = transform.position.z - 34;


		while(true) {
			yield return new WaitForSeconds(delay1);
			//call the lerp coroutine
			yield return StartCoroutine(MoveObject(transform, pointA, pointB, 1));
			yield return StartCoroutine(MoveObject(transform, pointB, pointC, 1));

			// Each cycle shifts within 7 of the last value rather than the start, so the x drifts
			// over time.
			pointD.x = Random.Range((pointD.x-7), (pointD.x+7));
			yield return StartCoroutine(MoveObject(transform, pointC, pointD,5.0f));
			// With time 0 the rate is infinite, and the return happens on one frame.
			yield return StartCoroutine(MoveObject(transform, pointD, pointA, 0.0f));

		}
	}
	
	// How fast the code operates is dependent on how many frames per second you have, more fps = faster code. Sounds weird yeah?
	// What this code does is use my own velocity equation to make 2 object move towards an end position. A low value of 'time' will
	// make the coroutine faster just because the distance needs to be covered in a shorter amount of time. Increasing speed variable
	// will speed it up the code, and it is equal to 3/time. So a low 'time' and a high 'rate' will make the code move really fast.
	// Basically what it does is Increases i by the rate * deltatime for each frame. The code continues to do this until i has the value 1.	
	public IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
		float i = 0.0f;
		// Time 1 gives rate 3, so i reaches 1 in about a third of a second.
		float rate = 3.0f/time;
		while (i < 1.0f) {
			i += Time.deltaTime * rate;
			//thisTransform is used, otherwise the rock ball would be the only object to be lerped no matter what
			// startPos is initial position
			// i is what is 'increased' each frame
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		 }

	}
}
