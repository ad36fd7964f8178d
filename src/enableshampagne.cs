/*
 * When burger_char enters the trigger, turns on the shamp and teleporter objects; nothing here
 * turns them off again.
 */
using UnityEngine;

[System.Serializable]
public class enableshampagne : MonoBehaviour
{
public GameObject shamp;
public GameObject teleporter;

public void OnTriggerEnter(Collider other){
 if (other.name=="burger_char"){
    shamp.SetActive(true);
    teleporter.SetActive(true);
    }
}


public void Update () {

}
	
}
