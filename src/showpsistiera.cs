/*
 * Activates the bridge object when a collider tagged "woman" starts a trigger contact with this
 * object.
 */
using System;
using UnityEngine;

[Serializable]
public class showpsistiera : MonoBehaviour
{
	public GameObject bridge;

	public showpsistiera()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		// Contacts with any other tag leave the bridge unchanged.
		if (other.tag == "woman")
		{
			bridge.SetActive(true);
		}
	}

	public virtual void Main()
	{
	}
}
