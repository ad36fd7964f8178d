/*
 * Drops the object onto pointC along a two-leg arc: from arxi to a point 8 above pointC with z+8,
 * then down onto pointC. Start does this once at spawn, then every delay1 seconds repeats it if
 * the "woman" object's x plus a random 40 to 69 is still below this object's x. The collider is
 * disabled during repeated arcs, and xcv records pointC's x after each one lands.
 */
using UnityEngine;
using System.Collections;

public class bananamove2 : MonoBehaviour {
	public Vector3 pointA;
	public Transform pointC;
	public Vector3 pointD;
	
	public Transform arxi;
	
	public static float xcv;
	public float delay1;
	public static float x2;
	
	public IEnumerator Start(){
		int xv = Random.Range(40, 70);
		
		pointA  = transform.position;
		
		pointD.x = pointC.position.x;
		pointD.y = pointC.position.y+8;
		pointD.z = pointC.position.z+8;
		
		yield return StartCoroutine (MoveObject(transform, arxi.transform.position , pointD, 2));
		yield return StartCoroutine (MoveObject(transform, pointD , pointC.transform.position, 1.0f));
		
		for(;;){
			yield return new WaitForSeconds (delay1);
			
			pointD.x = pointC.position.x;
			pointD.y = pointC.position.y+8;
			pointD.z = pointC.position.z+8;
			if(!((GameObject.FindWithTag("woman").transform.position.x) + xv >= (transform.position.x)))
    		{
				gameObject.collider.enabled = false;
    			yield return StartCoroutine (MoveObject(transform, arxi.transform.position , pointD, 2));
				yield return StartCoroutine (MoveObject(transform, pointD , pointC.transform.position, 1.0f));
				gameObject.collider.enabled = true;
				xcv = pointC.transform.position.x;
			}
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
	
	public void Update(){
		// The object is destroyed once its x drops below 650.
		if(!(transform.position.x>=650))
		{
    		Destroy(gameObject);
		}
   	}
	
	public void Main () {}
}
