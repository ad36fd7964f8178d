/*
 * Moves this object at start to a random x from 1033 to 1054, at y 13.6524, keeping its z.
 */
using System;
using UnityEngine;

[Serializable]
public class randompiroynia : MonoBehaviour {
	public virtual void Start()
	{
		transform.position = new Vector3(UnityEngine.Random.Range(1033f, 1054f), 13.6524f, transform.position.z);
	}
}
