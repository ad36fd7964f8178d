/*
 * When iStart is called, stores 2 under the pistes preference, shows the loading object and loads
 * scene 2.
 */
using UnityEngine;
using System;

[Serializable]
public class menupacburger : MonoBehaviour{
	
	public GameObject loading;
	
	public menupacburger (){}
	
	public virtual void iStart (){
		
		PlayerPrefs.SetFloat("pistes", 2);
		loading.active = true;
        Application.LoadLevel(2);
		
	}
	
	public virtual void Update (){}
	
	public virtual void Main (){}
}
