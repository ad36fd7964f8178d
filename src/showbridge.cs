/*
 * Swaps bridgebefore for bridge when an object tagged woman enters this trigger. Other colliders
 * are ignored.
 */
using System;
using UnityEngine;

[Serializable]
public class showbridge : MonoBehaviour {
	public GameObject bridgebefore;

	public GameObject bridge;

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "woman")
		{
			bridge.SetActive(true);
			UnityEngine.Object.Destroy(bridgebefore);
		}
	}
}
