/*
 * Repeatedly moves the object through waypoints built from its own position: up to pointD (5 up,
 * z−1), across to pointB (5 up, z−8), down to pointC at height 0.9, then instantly back to pointA,
 * waiting delay1 before each lap. Update copies arxi's position into pointA every frame, so the
 * return jumps to where arxi is at that moment, and the next lap's waypoints are rebuilt from
 * there.
 */
using UnityEngine;
using System.Collections;

public class aerostato : MonoBehaviour {
	public Vector3 pointA;
	public Vector3 pointB;
	public Vector3 pointC;
	public Vector3 pointD;
	
	public Transform arxi;
	
	public float delay1;
	
	public IEnumerator  Start (){
		pointA = transform.position;
		
		pointB.x = transform.position.x;
		pointB.y = transform.position.y + 5;
		pointB.z = transform.position.z-8;
		
		pointD.x = transform.position.x;
		pointD.y = transform.position.y+5;
		pointD.z = transform.position.z-1;
		
		pointC.x = transform.position.x;
		pointC.y = 0.9f;
		pointC.z = transform.position.z - 36;
		
		for(;;){
			yield return new WaitForSeconds (delay1);
			yield return StartCoroutine (MoveObject(transform, pointA , pointD, 1));
			// pointC.x shifts by up to ±10 each lap, and pointB copies it so the descent from
			// pointB to pointC keeps a constant x.
			pointC.x = Random.Range(pointC.x - 10,pointC.x + 10);
			pointB.x = pointC.x;
			yield return StartCoroutine (MoveObject(transform, pointD , pointB, 2.0f));
			yield return StartCoroutine (MoveObject(transform, pointB , pointC, 5.0f));
			yield return StartCoroutine (MoveObject(transform, pointC , pointA, 0));
			
			pointB.x = transform.position.x;
			pointB.y = transform.position.y + 5;
			pointB.z = transform.position.z-8;
			
			pointD.x = transform.position.x;
			pointD.y = transform.position.y+5;
			pointD.z = transform.position.z-1;
			
			pointC.x = transform.position.x;
			pointC.y = 0.9f;
			pointC.z = transform.position.z - 38;
		}
    }
	
	public IEnumerator MoveObject(Transform thisTransform,Vector3 startPos, Vector3 endPos, float time) {
		var i = 0.0f;
		var rate= 3.0f/time;
		while (i < 1.0f) {
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		}
	}
	
	public void Update(){
		pointA = arxi.transform.position;
	}
	
	public void  Main (){}
}
