/*
 * When iStart is called, shows the loading object and then asks the application to quit.
 */
using UnityEngine;
using System;

[Serializable]
public class menuquitpacburger : MonoBehaviour{
	
	public GameObject loading;
	
	public menuquitpacburger (){}
	
	public virtual void iStart (){
		
		loading.active = true;        
		Application.Quit();
		
	}
	
	public virtual void Update (){}
	
	public virtual void Main (){}
}
