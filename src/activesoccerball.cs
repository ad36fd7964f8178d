/*
 * When menu.soccerball is true, activates the child named "soccer ball" once at start; it is never
 * hidden here.
 */
using UnityEngine;

[System.Serializable]
public class activesoccerball : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		var a = true;
		 if(menu.soccerball == a){
			transform.Find("soccer ball").gameObject.SetActive(true);
		}
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
