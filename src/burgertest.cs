/*
 * Empty MonoBehaviour whose Start and Update hooks do nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class burgertest : MonoBehaviour
{
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		
	}
}
