/*
 * Shuttles the object between its start position and the same position with x set to 739, pausing
 * delay1 seconds before each round trip; since a move lasts time/3, the outbound leg takes about
 * 8.3 seconds and the return about 3.3.
 */
using UnityEngine;
using System.Collections;

public class aerostato2 : MonoBehaviour {
	public Vector3 pointB;

	public float delay1;
	
	public IEnumerator  Start (){
		var pointA  = transform.position;
		pointB = pointA;
		pointB.x = 739;
		for(;;){
			yield return new WaitForSeconds (delay1);
			yield return StartCoroutine (MoveObject(transform, pointA , pointB, 25.0f));
			yield return StartCoroutine (MoveObject(transform, pointB , pointA, 10.0f));
		}
    }
	
	public IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
		var i = 0.0f;
		var rate= 3.0f/time;
		while (i < 1.0f) {
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		}
	}

	public void  Main (){}
}
