/*
 * Replaces this object's rotation at start with 180 degrees about y.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate3 : MonoBehaviour {
	public virtual void Start()
	{
		transform.eulerAngles = new Vector3(0f, 180f, 0f);
	}
}
