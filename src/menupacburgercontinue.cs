/*
 * When iStart is called, shows the loading object and loads the scene index held in
 * highscoreintro.pistes1, falling back to scene 2 when that value is 2 or less.
 */
using UnityEngine;
using System;

[Serializable]
public class menupacburgercontinue : MonoBehaviour{
	
	public GameObject loading;
	
	public menupacburgercontinue (){}
	
	public virtual void iStart (){
		
		loading.active = true;
		
		// For example, a stored 5 loads scene 5, while 0, 1 or 2 all load scene 2.
		if(highscoreintro.pistes1 > 2)
			Application.LoadLevel(highscoreintro.pistes1);
		else
			Application.LoadLevel(2);
		
	}
	
	public virtual void Update (){}
	
	public virtual void Main (){}
}
