/*
 * Handles a dragon hit like the plain dragon, but on impact bone1 takes mainTexture while bone2
 * and bone3 are hidden. After 0.4 s it decrements the shared counter, shows victory at zero and
 * restores the snowball.
 */
using UnityEngine;
using System.Collections;

public class movesnowmandragonzigzag : MonoBehaviour {
	public Texture mainTexture;
	public GameObject otherdragon;
	public GameObject bone1;
	public GameObject bone2;
	public GameObject bone3;
	public GameObject victorytext;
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
			other.collider.enabled=false;
			other.renderer.enabled=false;
			rigidbody.AddForce(Vector3.up*260);
			bone1.renderer.material.mainTexture=mainTexture;
			bone2.SetActive(false);
			bone3.SetActive(false);
			yield return new WaitForSeconds (0.4f);
			countsnowman.metritis=countsnowman.metritis-1;
			if(countsnowman.metritis==0){
				diodos.SetActive(true);
				victorytext.SetActive(true);
				SCORE.score=SCORE.score+5;
			}
			other.collider.enabled=true;
			other.renderer.enabled=true;
			// After one more second otherdragon is activated even when the counter has reached
			// zero.
			yield return new WaitForSeconds (1f);
			otherdragon.SetActive(true);
			Destroy(this.gameObject);
		}
	}
}
