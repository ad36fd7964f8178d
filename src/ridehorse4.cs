/*
 * When burger_char enters, sets ridehorse3's static startstop2 flag, which ridehorse3 feeds to its
 * Animator, and destroys this object 0.9 seconds later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ridehorse4 : MonoBehaviour
{

    public void Start ()
    {
    	
    }
    

 public IEnumerator OnTriggerEnter(Collider other) {
     if(other.name == "burger_char")
     {
    	ridehorse3.startstop2=true;
    
    	yield return new WaitForSeconds(0.9f); 
    
    	Destroy(gameObject);
     }
    }
}
