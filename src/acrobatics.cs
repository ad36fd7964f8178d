/*
 * Loops the object forever through a fixed route from its start position through pointB, pointC
 * and pointD and back, waiting delay1 seconds before each lap; Start chains MoveObject coroutines
 * so each leg begins only after the previous one ends.
 */
using UnityEngine;
using System.Collections;

public class acrobatics : MonoBehaviour {
	public Vector3 pointB;
	public Vector3 pointC;
	public Vector3 pointD;
	
	public float delay1;
	
	public IEnumerator  Start (){
		var pointA  = transform.position;
		for(;;){
			yield return new WaitForSeconds (delay1);
			yield return StartCoroutine (MoveObject(transform, pointA , pointB, 1));
			yield return StartCoroutine (MoveObject(transform, pointB , pointC, 1.0f));
			yield return StartCoroutine (MoveObject(transform, pointC , pointD, 5.0f));
			yield return StartCoroutine (MoveObject(transform, pointD , pointA, 0));
		}
    }
	
	public IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
		var i = 0.0f;
		// A leg lasts about time/3 seconds; time 0 jumps straight to endPos.
		var rate= 3.0f/time;
		while (i < 1.0f) {
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		}
	}

	public void  Main (){}
}
