/*
 * When a collider tagged "woman" enters this trigger, the bridge moves 998.5 units along world z.
 * The position is copied, edited and written back because Transform.position is a value.
 */
using System;
using UnityEngine;

[Serializable]
public class showpsistis2 : MonoBehaviour
{
	public GameObject bridge;

	public showpsistis2()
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
			float newZ = bridge.gameObject.transform.position.z + 998.5f;
			Vector3 position = bridge.gameObject.transform.position;
			position.z = newZ;
			bridge.gameObject.transform.position = position;
		}
	}

	public virtual void Main()
	{
	}
}
