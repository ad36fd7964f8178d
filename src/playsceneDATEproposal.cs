/*
 * Start plays a timed sequence. words1 appears with dino1 idling. Three seconds later words2
 * appears with dino2 in an aggressive idle. One second after that, boom1, lights and words3 appear
 * together, and the menuburger scene loads at about nine seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playsceneDATEproposal : MonoBehaviour
{

	public GameObject words1;
	public GameObject words2;
	public GameObject words3;
	public GameObject dino1;
	public GameObject dino2;
	public GameObject boom1;
	public GameObject lights;

  public IEnumerator Start() {
    	words1.active=true;
    	dino1.gameObject.animation.Play("Allosaurus_Idle");
    	yield return new WaitForSeconds(3);
    	words2.active=true;
		dino2.gameObject.animation.Play("Allosaurus_IdleAggressive");
   		yield return new WaitForSeconds(1);
   		boom1.active=true;
    	this.lights.active=true;
    	words3.active=true;
    	yield return new WaitForSeconds(5);
    	Application.LoadLevel("menuburger");
   
    }

    public void Update ()
    {
    
    }
}
