/*
 * Briefly turns this object's collider off in response to oncollisionwoman's static slide flags.
 * For slidegirl it goes off after 0.2 s and comes back after 1 s; for slidedown it goes off after
 * 0.2 s and comes back after 1.5 s.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class colliderchange2 : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// A new pair of coroutines starts every frame the flag stays set, so the collider comes
		// back 1 s or 1.5 s after the last frame the flag was seen.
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
		this.gameObject.collider.enabled = false;
		
		
	}
	
	public virtual IEnumerator wait0()
	{
		yield return new WaitForSeconds( 0.2f );
		this.gameObject.collider.enabled = false;
		
		
	}
	
	public virtual IEnumerator wait1()
	{
		yield return new WaitForSeconds( 1.5f );
		this.gameObject.collider.enabled = true;
		
		
	}
	
	public virtual IEnumerator wait3()
	{
		yield return new WaitForSeconds( 1f );
		this.gameObject.collider.enabled = true;
		
		
	}
	
	public virtual void Main()
	{
	}
	
}
