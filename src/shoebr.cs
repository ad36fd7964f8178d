/*
 * When any collider enters this trigger, it reveals bridge and destroys bridgebefore. There is no
 * tag check.
 */
using System;
using UnityEngine;

[Serializable]
public class shoebr : MonoBehaviour {
	public GameObject bridgebefore;

	public GameObject bridge;

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		bridge.SetActive(true);
		UnityEngine.Object.Destroy(bridgebefore);
	}
}
