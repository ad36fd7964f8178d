/*
 * Switches on gravity for the Rigidbody of any collider that enters this trigger.
 */
using System;
using UnityEngine;
[Serializable]
public class invisiblecubeboss : MonoBehaviour
{
	public virtual void OnTriggerEnter( Collider other )
	{
		other.attachedRigidbody.useGravity = true;
	}
	
	public virtual void Main()
	{
	}
	
}
