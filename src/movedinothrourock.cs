/*
 * When burger_char leaves this trigger, movedino and mousedown speeds become -0.5.
 */
using UnityEngine;

[System.Serializable]
public class movedinothrourock : MonoBehaviour
{
	void OnTriggerExit(Collider other){
		Debug.Log ("HelloEXIT");
	if(other.name=="burger_char"){
	movedino.speed=-0.5f;
	mousedown.speed=-0.5f;
	}
	}
}
