/*
 * When an object tagged woman enters this trigger, it activates A33, A44 and A55 and destroys A11
 * and A22. Other colliders do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class showhide : MonoBehaviour {
	public GameObject A11;

	public GameObject A22;

	public GameObject A33;

	public GameObject A44;

	public GameObject A55;

	public virtual void Start()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "woman")
		{
			A33.SetActive(true);
			A44.SetActive(true);
			A55.SetActive(true);
			UnityEngine.Object.Destroy(A11);
			UnityEngine.Object.Destroy(A22);
		}
	}
}
