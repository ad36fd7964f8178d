/*
 * Empty MonoBehaviour whose Start and Update hooks do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class burgerleftright : MonoBehaviour
{
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		
	}
}
