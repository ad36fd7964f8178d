/*
 * While bananamove2.xcv lies strictly between this object's x minus 2 and its x plus x2, the
 * object named Banana is held at this object's x plus x3.
 */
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
		if ( bananamove2.xcv >= transform.position.x + x2 )
		{
		}
		else if ( bananamove2.xcv <= transform.position.x - 2 )
		{
		}
		else
		{
			// With x at 100 and the default offsets, an xcv of 103 puts Banana at x 98.
			Vector3 position = GameObject.Find( "Banana" ).transform.position;
			position.x = transform.position.x + x3;
			GameObject.Find( "Banana" ).transform.position = position;
		}
	}
	
	public virtual void Main()
	{
	}
	
}
