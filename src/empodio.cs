/*
 * Destroys this object on a physical collision, not a trigger, with any object tagged woman.
 */
using System;
using UnityEngine;
[Serializable]
public class empodio : MonoBehaviour
{
	public virtual void OnCollisionEnter( Collision collision )
	{
		if ( collision.gameObject.tag == "woman" )
		{
			UnityEngine.Object.Destroy( this.gameObject );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
