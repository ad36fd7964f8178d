/*
 * Destroys this object as soon as its x position drops below 200, checked every frame.
 */
using System;
using UnityEngine;
[Serializable]
public class endofgorillaw : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		if ( transform.position.x >= 200 )
		{
		}
		else
		{
			UnityEngine.Object.Destroy( this.gameObject );
		}
	}
	
	public virtual void Main()
	{
	}
	
}
