/*
 * Destroys any object whose collider leaves this trigger, with no tag filter.
 */
using System;
using UnityEngine;

[Serializable]
public class testcollider : MonoBehaviour {
	public virtual void OnTriggerExit(Collider other)
	{
		UnityEngine.Object.Destroy(other.gameObject);
	}
}
