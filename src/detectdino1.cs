/*
 * Each frame this object copies detectcube's position and rotation. When burger_char enters its
 * trigger, it places snowball2 at snowball1's position and rotation and shows it for one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class detectdino1 : MonoBehaviour {


/// <summary>
/// Acts as a busy flag. While it is 1, more trigger hits start the coroutine but do nothing, so
/// only one shot is active at a time.
/// </summary>
private int onetime;
public GameObject snowball1;
public GameObject snowball2;
public GameObject detectcube;
public GameObject Bunup;

public IEnumerator snowmanshoot () {

    if(onetime==0){
     onetime=1;
    snowball2.transform.position = snowball1.transform.position;
    snowball2.transform.eulerAngles = snowball1.transform.eulerAngles;
    snowball2.active=true;
    yield return new WaitForSeconds(1);

    snowball2.active=false;
    onetime=0;
    
    }


}

public void Update () {

// Copying the pose every frame keeps this trigger volume on the moving detectcube.
transform.position = detectcube.transform.position;
transform.eulerAngles = detectcube.transform.eulerAngles;

}

public void OnTriggerEnter(Collider other){
  if(other.name == "burger_char") StartCoroutine(snowmanshoot());
}

}
