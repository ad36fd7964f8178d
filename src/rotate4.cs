/*
 * Replaces this object's rotation at start with 90 degrees about x.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate4 : MonoBehaviour {
	public virtual void Start()
	{
		transform.eulerAngles = new Vector3(90f, 0f, 0f);
	}
}
