/*
 * Moves the object backward along its local z axis each frame and reacts to triggers. Touching
 * Cube3 turns off the dino collider, scores a point and counts down the shared
 * countsnowman.metritis. Touching snowball pushes the body forward and activates end.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movedinobattle : MonoBehaviour
{
	public GameObject dino;
	public GameObject next;
	public float speed = -0.4f;
	public GameObject victorytext;
	public GameObject end;
	public GameObject diodos;

	void Start(){

	}

	void Update () {
			transform.Translate (0, 0, speed * Time.deltaTime);
			}

	IEnumerator OnTriggerEnter(Collider other){
		if(other.name== "Cube3"){
						dino.collider.enabled = false;
						SCORE.score+=1;
	                    countsnowman.metritis--;
	                    // At zero the victory objects appear with a 5 point bonus. Otherwise next
	                    // is activated after two seconds, a wait that only works because
	                    // OnTriggerEnter runs as a coroutine.
	                    if (countsnowman.metritis==0){
	                    diodos.SetActive(true);
	                    victorytext.SetActive(true);
	                    SCORE.score+=5;
	                    }
		                else {
		                yield return new WaitForSeconds(2);
		               	next.SetActive(true);
		                }
						}
		else if(other.name== "snowball"){
						rigidbody.AddForce(Vector3.forward * 160);
	                    end.SetActive(true);
						}

	}
}
