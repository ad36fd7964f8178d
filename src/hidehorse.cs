/*
 * Reveals this object once: on the first frame the woman-tagged object's x plus 4 is below this
 * object's x, it enables the renderer, collider and any audio, and then fl blocks repeats.
 */
using System;
using UnityEngine;
[Serializable]
public class hidehorse : MonoBehaviour
{
	private bool fl;
	
	public virtual void Update()
	{
		if ( GameObject.FindWithTag( "woman" ).transform.position.x + 4 >= transform.position.x )
		{
		}
		else if ( !fl )
		{
			renderer.enabled = true;
			collider.enabled = true;
			// Unity's object-to-bool conversion is false when no audio component exists.
			if ( ((bool)((UnityEngine.Object)audio)) )
			{
				audio.enabled = true;
			}
			
			fl = true;
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
