/*
 * Removes this object when the collider named Alexis_Geo_Low enters its trigger; the match is on
 * object name, not tag.
 */
using System;
using UnityEngine;
[Serializable]
public class diamonds : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter( Collider col )
	{
		if ( col.name == "Alexis_Geo_Low" )
		{
			UnityEngine.Object.Destroy( this.gameObject );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
