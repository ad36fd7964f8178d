/*
 * Quits the application when iStart is called; Unity never calls iStart on its own.
 */
using System;
using UnityEngine;
[Serializable]
public class menuburgerexit : MonoBehaviour
{
	public virtual void iStart()
	{
		Application.Quit();
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void Main()
	{
	}
	
}
