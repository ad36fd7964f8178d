/*
 * When menu.soccerball is false, activates the child named "Basketball ball N220909" once at
 * start; nothing is hidden otherwise.
 */
using UnityEngine;

[System.Serializable]
public class activebasketball : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		if(!menu.soccerball){
			transform.Find("Basketball ball N220909").gameObject.SetActive(true);
		}
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
