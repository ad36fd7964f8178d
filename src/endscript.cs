using System;
using Boo.Lang.Runtime;
using UnityEngine;
[Serializable]
public class endscript : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other )
	{
		if ( RuntimeServices.EqualityOperator( other.tag, (object)"woman" ) )
		{
			Application.LoadLevel( "menu" );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
