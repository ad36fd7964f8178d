/*
 * Start shows words1 and plays dino1's aggressive idle at once, shows boom1 and lights after one
 * second, then loads menuburger four seconds later, about five seconds in.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playscenegirl : MonoBehaviour
{
		public GameObject words1;
		public GameObject dino1;
		public GameObject boom1;
		public GameObject lights;

 public IEnumerator Start() {
     	words1.active=true;
    	dino1.gameObject.animation.Play("Allosaurus_IdleAggressive");
		yield return new WaitForSeconds(1);
		boom1.active=true;
		this.lights.active=true;
    	yield return new WaitForSeconds(4);
    	Application.LoadLevel("menuburger");
   
    }

    public void Update ()
    {
    
    }
}
