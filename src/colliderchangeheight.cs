/*
 * Reshapes this object's capsule collider while oncollisionwoman's static slide flags are set.
 * After 0.2 s the capsule lies along Z, with center y 1.7 for slidegirl or 0.2 for slidedown.
 * After 1 s or 1.5 s respectively it returns to Y with center y 0.9105843.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class colliderchangeheight : MonoBehaviour
{
	public CapsuleCollider capsuleCollider;
	
	public virtual void Start()
	{
		// Fetched by type name; if the object has no CapsuleCollider, the cast gives null.
		capsuleCollider = (CapsuleCollider)GetComponent( "CapsuleCollider" );
	}
	
	public virtual void Update()
	{
		if ( oncollisionwoman.slidegirl )
		{
			StartCoroutine( wait0() );
			StartCoroutine( wait3() );
		}
		else if ( oncollisionwoman.slidedown )
		{
			StartCoroutine( wait2() );
			StartCoroutine( wait1() );
		}
	}
	
	public virtual IEnumerator wait2()
	{
		yield return new WaitForSeconds( 0.2f );
		// direction 2 runs the capsule's height along local Z; the value 1 in the restoring
		// coroutines means local Y.
		capsuleCollider.direction = 2;
		Vector3 center = capsuleCollider.center;
		center.y = 0.2f;
		capsuleCollider.center = center;
	}
	
	public virtual IEnumerator wait0()
	{
		yield return new WaitForSeconds( 0.2f );
		capsuleCollider.direction = 2;
		Vector3 center = capsuleCollider.center;
		center.y = 1.7f;
		capsuleCollider.center = center;
	}
	
	public virtual IEnumerator wait1()
	{
		yield return new WaitForSeconds( 1.5f );
		capsuleCollider.direction = 1;
		Vector3 center = capsuleCollider.center;
		center.y = 0.9105843f;
		capsuleCollider.center = center;
	}
	
	public virtual IEnumerator wait3()
	{
		yield return new WaitForSeconds( 1f );
		capsuleCollider.direction = 1;
		Vector3 center = capsuleCollider.center;
		center.y = 0.9105843f;
		capsuleCollider.center = center;
	}
	
	public virtual void Main()
	{
	}
	
}
