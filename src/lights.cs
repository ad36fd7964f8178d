/*
 * Disables light1 once, on the first frame the woman-tagged object's x is below 1050.
 */
using System;
using UnityEngine;
[Serializable]
public class lights : MonoBehaviour
{
	private bool fl;
	public Light light1;
	
	public virtual void Update()
	{
		if ( GameObject.FindWithTag( "woman" ).transform.position.x >= 1050 )
		{
		}
		else if ( !fl )
		{
			light1.enabled = false;
			fl = true;
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
