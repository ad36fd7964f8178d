using System;
using Boo.Lang.Runtime;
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
		if ( RuntimeServices.EqualityOperator( col.name, (object)"Alexis_Geo_Low" ) )
		{
			UnityEngine.Object.Destroy( this.gameObject );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
