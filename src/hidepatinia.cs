/*
 * Activates patinia once, on the first frame the woman-tagged object's x plus 4 is below this
 * object's x; fl blocks repeats.
 */
using System;
using UnityEngine;
[Serializable]
public class hidepatinia : MonoBehaviour
{
	private bool fl;
	public GameObject patinia;
	
	public virtual void Update()
	{
		if ( GameObject.FindWithTag( "woman" ).transform.position.x + 4 >= transform.position.x )
		{
		}
		else if ( !fl )
		{
			patinia.SetActive( true );
			fl = true;
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
