/*
 * Whenever an object named snowball or Torch_Fire enters this trigger, the score rises by one and
 * eggcracked flashes for 0.1 seconds. The entering object is hidden and stops colliding for about
 * 1.1 seconds before it is restored.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class shieldsnowdissapear : MonoBehaviour
{
	public GameObject eggcracked;

    public void Start ()
    {
    
    }
    

    	public void Update ()
    	{
    	}

 public IEnumerator OnTriggerEnter(Collider other) {
     if(other.name == "snowball" || other.name =="Torch_Fire")
     {
	    	
	    SCORE.score += 1;
	    eggcracked.SetActive(true);
		// Turning off the other object's collider keeps it from entering again while hidden.
		other.gameObject.collider.enabled=false;
	    other.gameObject.renderer.enabled=false;
	    yield return new WaitForSeconds(0.1f);
	    eggcracked.SetActive(false);
	    yield return new WaitForSeconds(1); 
	    other.gameObject.collider.enabled=true;
	    other.gameObject.renderer.enabled=true;
	    
     }
    }
}
