/*
 * Moves this object in an endless loop from its start position out to pointB, pointC and pointD in
 * turn, snapping back after each trip and pausing 5, 5 and 7 seconds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class helphand : MonoBehaviour
{
	public Vector3 pointB;
	public Vector3 pointC;
	public Vector3 pointD;
	
	public virtual IEnumerator Start()
	{
		Vector3 pointA = transform.position;
		while ( true )
		{
			yield return StartCoroutine( MoveObject( transform, pointA, pointB, 4f ) );
			yield return StartCoroutine( MoveObject( transform, pointB, pointA, 0f ) );
			yield return new WaitForSeconds( 5 );
			yield return StartCoroutine( MoveObject( transform, pointA, pointC, 1f ) );
			yield return StartCoroutine( MoveObject( transform, pointC, pointA, 0f ) );
			yield return new WaitForSeconds( 5 );
			yield return StartCoroutine( MoveObject( transform, pointA, pointD, 1f ) );
			yield return StartCoroutine( MoveObject( transform, pointD, pointA, 0f ) );
			yield return new WaitForSeconds( 7 );
		}
	}
	
	public virtual void Update()
	{
	}
	
	public virtual IEnumerator MoveObject( Transform thisTransform, Vector3 startPos, Vector3 endPos, float time )
	{
		float i = 0;
		// rate is 3 divided by time, so a leg takes time/3 seconds: 4 gives about 1.33 s and 1
		// about 0.33 s. A time of 0 makes rate infinite in float arithmetic, so i passes 1 on the
		// first step and the object lands on endPos in one frame.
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
