/*
 * When burger_char enters, the trigger turns itself off so it fires only once. It then destroys
 * f1, shows f2 and plays f2's sound, and adds one to the shared score and egg counters.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class boom : MonoBehaviour
{
public GameObject f1;
public GameObject f2;


  public void Start () {

  }



  public void Update () {

  }





public IEnumerator OnTriggerEnter(Collider other) {
 if (other.name=="burger_char"){
    collider.enabled = false;
    Destroy(f1);    
    f2.SetActive(true);
    f2.audio.Play();
    SCORE.score+=1;
    burgertrigger.counteggs+=1;
    yield return new WaitForSeconds (0.9f);
    }
}	

}
