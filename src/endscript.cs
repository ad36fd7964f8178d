/*
 * Loads the scene named menu when a woman-tagged collider enters this trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class endscript : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other )
	{
		if ( other.tag == "woman" )
		{
			Application.LoadLevel( "menu" );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
