/*
 * Moves the object through an endless hop between waypoints built from its starting position.
 * After delay1 seconds it makes two quick bounces up and along +z, rises back along -z, glides
 * slowly to ground height at a random x, then snaps home. Each MoveObject leg is waited on, so
 * legs never overlap.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class trampolino : MonoBehaviour {

	public Vector3 pointB;
	public Vector3 pointC;
	public Vector3 pointD;
	public float delay1;
	// Use this for initialization
	public IEnumerator Start () {
		
		// startPos is set to the current cubes position
		Vector3 pointA = transform.position;
		pointB.x = transform.position.x;
		pointB.y = transform.position.y + 5;
		pointB.z = transform.position.z - 8;
		//animation 3
		pointD.x = transform.position.x;
		pointD.y = transform.position.y + 5;
		pointD.z = transform.position.z + 2;

		//animation2
		pointC.x = transform.position.x;
		// This is an absolute height, so this landing point sits at y 0.9 regardless of where the
		// object starts.
		pointC.y = 0.9f;
		pointC.z = transform.position.z - 18;


		while(true) {
			yield return new WaitForSeconds(delay1);
			//call the lerp coroutine
			yield return StartCoroutine(MoveObject(transform, pointA, pointD, 1));
			yield return StartCoroutine(MoveObject(transform, pointD, pointA, 1));

			yield return StartCoroutine(MoveObject(transform, pointA, pointD, 1));
			yield return StartCoroutine(MoveObject(transform, pointD, pointA, 1));

			yield return StartCoroutine(MoveObject(transform, pointA, pointB, 2));
			// The range is centred on the previous value, not the start, so the landing x drifts
			// further across cycles.
			pointC.x = Random.Range((pointC.x-10), (pointC.x+10));
			yield return StartCoroutine(MoveObject(transform, pointB, pointC,5.0f));
			// A time of 0 makes the rate infinite, so this leg lands on pointA in one frame.
			yield return StartCoroutine(MoveObject(transform, pointC, pointA, 0.0f));
			
		}
	}
	
	// How fast the code operates is dependent on how many frames per second you have, more fps = faster code. Sounds weird yeah?
	// What this code does is use my own velocity equation to make 2 object move towards an end position. A low value of 'time' will
	// make the coroutine faster just because the distance needs to be covered in a shorter amount of time. Increasing speed variable
	// will speed it up the code, and it is equal to 3/time. So a low 'time' and a high 'rate' will make the code move really fast.
	// Basically what it does is Increases i by the rate * deltatime for each frame. The code continues to do this until i has the value 1.	
	public IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
		float i = 0.0f;
		// A leg lasts time/3 seconds, so time 5 gives rate 0.6, about 1.67 s; Lerp clamps t past
		// 1, so the last step lands exactly on endPos.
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
