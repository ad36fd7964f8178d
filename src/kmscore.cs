/*
 * Shows the distance on this object's TextMesh every frame, using oncollisionwoman.km3 once the
 * woman-tagged object's z reaches 70 and km before that.
 */
using System;
using UnityEngine;
[Serializable]
public class kmscore : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		// F1 formatting shows one decimal, so 12.34 reads as 12.3.
		if ( GameObject.FindWithTag( "woman" ).transform.position.z >= 70 )
		{
			((TextMesh)GetComponent( typeof( TextMesh ) )).text = "distance : " + oncollisionwoman.km3.ToString( "F1" ) + " m";
		}
		else
		{
			((TextMesh)GetComponent( typeof( TextMesh ) )).text = "distance : " + oncollisionwoman.km.ToString( "F1" ) + " m";
		}
	}
	
	public virtual void Main()
	{
	}
	
}
