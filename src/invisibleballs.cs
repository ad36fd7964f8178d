/*
 * Activates exactly one ball child at start: "soccer ball" when menu.soccerball is true, and the
 * basketball child otherwise.
 */
using UnityEngine;

[System.Serializable]
public class invisibleballs : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		if(menu.soccerball==true){
			transform.Find("soccer ball").gameObject.SetActive(true);
		}
		else{
			transform.Find("Basketball ball N220909").gameObject.SetActive(true);
		}
	}
}
