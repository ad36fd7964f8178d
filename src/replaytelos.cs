/*
 * Loads the menu scene when this object's collider is clicked.
 */
using System;
using UnityEngine;

[Serializable]
public class replaytelos : MonoBehaviour {
	public virtual void OnMouseDown()
	{
		Application.LoadLevel("menu");
	}
}
