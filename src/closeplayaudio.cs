/*
 * Enables this object's audio once the woman-tagged object's x is below this object's x plus 6,
 * and never disables it.
 */
using System;
using UnityEngine;
[Serializable]
public class closeplayaudio : MonoBehaviour
{
	public virtual void Update()
	{
		if ( !( GameObject.FindWithTag( "woman" ).transform.position.x >= transform.position.x + 6 ) )
		{
			audio.enabled = true;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
