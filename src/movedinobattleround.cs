/*
 * Moves the object along its local z axis while a Start coroutine sways it. Touching Cube3 kicks
 * it upward, disables the dino collider, scores a point and counts down countsnowman.metritis.
 * Touching snowball pushes it forward and activates end.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movedinobattleround : MonoBehaviour
{
	public GameObject dino;
	public GameObject next;
	public float speed = -0.4f;
	public GameObject victorytext;
	public GameObject end;
	public GameObject diodos;
	private int tixaios;
	IEnumerator Start(){
	tixaios = Random.Range(1,3);
     if( tixaios == 1 ) tixaios = -20;
    else if( tixaios == 2) tixaios =-30;
    else if( tixaios == 3) tixaios =-40;
		// Endless sway: y rotations of -40, +40, +40 and -40 degrees, 1.5 s apart, take the
		// heading to -40, back to 0, to +40 and back to 0, so each 6 s cycle ends where it began.
		while(true){
			transform.Rotate(0,-40,0);
					yield return new WaitForSeconds (1.5f);
			transform.Rotate(0,40,0);
					yield return new WaitForSeconds (1.5f);
			transform.Rotate(0,40,0);
					yield return new WaitForSeconds (1.5f);
			transform.Rotate(0,-40,0);
					yield return new WaitForSeconds (1.5f);
					}
	}

	void Update () {
			transform.Translate (0, 0, speed * Time.deltaTime);
			}

	IEnumerator OnTriggerEnter(Collider other){
		if(other.name== "Cube3"){
						rigidbody.AddForce(Vector3.up * 320);
						dino.collider.enabled = false;
						SCORE.score+=1;
	                    countsnowman.metritis--;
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
