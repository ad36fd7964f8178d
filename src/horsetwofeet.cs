/*
 * Loops forever: waits delay1 seconds, moves from its start position to pointB, sets a fixed
 * rotation, moves back, then sets a second fixed rotation.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class horsetwofeet : MonoBehaviour
{
	public Vector3 pointB;
	public float delay1;
	
	public virtual IEnumerator Start()
	{
		Vector3 pointA = transform.position;
		while ( true )
		{
			yield return new WaitForSeconds( delay1 );
			// A time of 7 gives rate 3/7, so each leg lasts about 2.33 s.
			yield return StartCoroutine( MoveObject( transform, pointA, pointB, 7f ) );
			// Rotations change instantly between legs, not while the object moves.
			transform.eulerAngles = new Vector3( 310.2169f, -207.4647f, -3.051758E-05f );
			yield return StartCoroutine( MoveObject( transform, pointB, pointA, 7f ) );
			transform.eulerAngles = new Vector3( 310.2169f, 0f, 0f );
		}
	}
	
	public virtual IEnumerator MoveObject( Transform thisTransform, Vector3 startPos, Vector3 endPos, float time )
	{
		float i = 0;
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
