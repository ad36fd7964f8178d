/*
 * Replaces this object's rotation at start with 90 degrees about y.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate : MonoBehaviour {
	public virtual void Start()
	{
		transform.eulerAngles = new Vector3(0f, 90f, 0f);
	}
}
