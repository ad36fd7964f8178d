/*
 * Replaces this object's rotation at start with 270 degrees about x.
 */
using System;
using UnityEngine;

[Serializable]
public class rotate6 : MonoBehaviour {
	public virtual void Start()
	{
		transform.eulerAngles = new Vector3(270f, 0f, 0f);
	}
}
