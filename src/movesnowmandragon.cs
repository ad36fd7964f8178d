/*
 * Handles a dragon target hit by a snowball: it scores a point, hides the snowball and jumps.
 * After 0.4 s it decrements the shared counter, shows victory at zero or activates otherdragon
 * otherwise, restores the snowball and destroys itself.
 */
using UnityEngine;
using System.Collections;

public class movesnowmandragon : MonoBehaviour {
	public GameObject victorytext;
	public GameObject otherdragon;
	public GameObject diodos;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
	
	IEnumerator OnTriggerEnter(Collider other){
		if(other.name=="snowball"){
			SCORE.score=SCORE.score+1;
			// With its collider off, the snowball raises no further trigger during the wait.
			other.collider.enabled=false;
			other.renderer.enabled=false;
			rigidbody.AddForce(Vector3.up*260);
			yield return new WaitForSeconds (0.4f);
			countsnowman.metritis=countsnowman.metritis-1;
			if(countsnowman.metritis==0){
				diodos.SetActive(true);
				victorytext.SetActive(true);
				SCORE.score=SCORE.score+5;
			}
			if(countsnowman.metritis>0){
				otherdragon.SetActive(true);
			}
			other.collider.enabled=true;
			other.renderer.enabled=true;
			Destroy(this.gameObject);
		}
	}
}
