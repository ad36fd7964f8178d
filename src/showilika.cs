/*
 * Activates the assigned bridge object once, when the component first starts.
 */
using System;
using UnityEngine;

[Serializable]
public class showilika : MonoBehaviour
{
	public GameObject bridge;

	public showilika()
	{
	}

	public virtual void Start()
	{
		bridge.SetActive(true);
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
