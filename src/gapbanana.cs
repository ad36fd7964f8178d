using System;
using UnityEngine;
[Serializable]
public class gapbanana : MonoBehaviour
{
	public int x2;
	public int x3;
	
	public gapbanana()
	{
		x2 = 7;
		x3 = -2;
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		float value;
		Vector3 value2;
		if ( bananamove2.xcv >= transform.position.x + x2 )
		{
		}
		else if ( bananamove2.xcv <= transform.position.x - 2 )
		{
		}
		else
		{
			value = transform.position.x + x3;
			value2 = GameObject.Find( "Banana" ).transform.position;
			float x;
			value2.x = x = value;
			Vector3 vector;
			GameObject.Find( "Banana" ).transform.position = vector = value2;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
