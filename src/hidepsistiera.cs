/*
 * Destroys the assigned bridge when a woman-tagged collider enters this trigger; this object
 * itself stays.
 */
using System;
using UnityEngine;
[Serializable]
public class hidepsistiera : MonoBehaviour
{
	public GameObject bridge;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter( Collider other )
	{
		if ( other.tag == "woman" )
		{
			UnityEngine.Object.Destroy( bridge );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
