/*
 * When a collider tagged "woman" enters this trigger, the assigned bridge moves 1001.82 units
 * further along world z, and its x and y stay as they were.
 */
using System;
using UnityEngine;

[Serializable]
public class showpsistis : MonoBehaviour
{
	public GameObject bridge;

	public showpsistis()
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
		if (other.tag == "woman")
		{
			float newZ = bridge.gameObject.transform.position.z + 1001.82f;
			Vector3 position = bridge.gameObject.transform.position;
			position.z = newZ;
			bridge.gameObject.transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
