/*
 * Moves this object back and forth between its start position and pointB forever, waiting delay1
 * seconds before each round trip.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class laser : MonoBehaviour
{
	public Vector3 pointB;
	public float delay1;

	public virtual IEnumerator Start()
	{
		Vector3 pointA = transform.position;
		while ( true )
		{
			yield return new WaitForSeconds( delay1 );
			yield return StartCoroutine( MoveObject( transform, pointA, pointB, 5f ) );
			yield return StartCoroutine( MoveObject( transform, pointB, pointA, 5f ) );
		}
	}
	
	public virtual IEnumerator MoveObject( Transform thisTransform, Vector3 startPos, Vector3 endPos, float time )
	{
		float i = 0;
		// A time of 5 gives a rate of 0.6 per second, so each leg takes about 1.67 s; Lerp clamps
		// the last overshoot of i to the end point.
		float rate = 3f / time;
		while ( i < 1f )
		{
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp( startPos, endPos, i );
			yield return null;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
