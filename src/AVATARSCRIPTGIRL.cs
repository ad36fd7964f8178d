/*
 * Drives the second character the same way as AVATARSCRIPT, with its own static flags and
 * Animator, but with the hit rules reversed. Reaching Cube1girl is the expected outcome and only
 * respawns it, while being hit by a ball, basket or hero ends the round. Once it rises to a height
 * of 30 or more, it also tells swipeball2 which side of x 150 it is on.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AVATARSCRIPTGIRL : MonoBehaviour {
	public Quaternion originalRotationValue;

	[System.NonSerialized] static public  Animator animatorgirl;

	
	
	[System.NonSerialized]
	static public  bool sprintslidegirl;
	[System.NonSerialized]
	static public  bool stopgirl;
	[System.NonSerialized]
	static public  bool jumpupgirl;
	[System.NonSerialized]
	static public  bool cyclegirl;
	[System.NonSerialized]
	static public  bool sprintavoid;
	[System.NonSerialized]
	static public  bool walkforward;
	[System.NonSerialized]
	static public  bool jump;
	
	public Transform target;

	public Camera cam1;
	public Camera cam2;
	private int random = 2;
	
	[System.NonSerialized]
	public static int explosion2;
	
	/// <summary>
	/// Truncated to 5 for the fixed depth.
	/// </summary>
	public int z = (int)5.297668f;
	
	
	void Start () {
		explosion2 = 0;
		
		animatorgirl = (Animator)GetComponent(typeof(Animator));
		random = Random.Range(1, 7);
		
	}
	void Update () {
		// Below height 30, navgeioantras keeps its last value.
		if(transform.position.y >= 30 ){

				if(transform.position.x <= 150){
					swipeball2.navgeioantras = true;
				
				}
				
				else{
					swipeball2.navgeioantras = false;
				
				}
			
			}
			
			
		if(random < 1 || random >7)
			random = Random.Range(1,7);
		
		
		transform.position = new Vector3(transform.position.x,transform.position.y,z);
		
		
		if(random == 1){
			sprintslidegirl = true;
			StartCoroutine(wait1());				

		}
		if(random == 2){
			stopgirl = true;
			StartCoroutine(wait1());				

		}

		if(random == 3){
			jumpupgirl = true;
			StartCoroutine(wait1());				

		}

		if(random == 4){
			cyclegirl = true;
			StartCoroutine(wait1());				

		}

		if(random == 5){
			sprintavoid = true;
			StartCoroutine(wait1());				

		}

		if(random == 6){
			walkforward = true;
			StartCoroutine(wait1());				

		}

		if(random == 7){
			jump = true;
			StartCoroutine(wait1());				

		}			
		
		
	}

	
	

	/// <summary>
	/// Clears every move flag after two seconds, including the shared ones, whichever branch
	/// started it.
	/// </summary>
	IEnumerator wait1() {
			yield return new WaitForSeconds(2);	
			sprintslidegirl = false;
			stopgirl = false;
			jumpupgirl = false;
			cyclegirl = false;
			sprintavoid = false;
			walkforward = false;
			jump = false;
		}

	

	void FixedUpdate () {

					
			animatorgirl.SetBool("SLIDE", sprintslidegirl);
		
			animatorgirl.SetBool("STOP", stopgirl);

			animatorgirl.SetBool("JUMPUPLOW", jumpupgirl);

			animatorgirl.SetBool("TURNCYCLE", cyclegirl);

			animatorgirl.SetBool("SPRINTAVOID", sprintavoid);

			animatorgirl.SetBool("WALKFORWARD", walkforward);

			animatorgirl.SetBool("JUMP", jump);
	}

	IEnumerator OnCollisionEnter(Collision col) {
		if(col.gameObject.name == "Cube1girl"){
			
			// When protigynaika is 1, the character is parked far off-screen instead of destroyed
			// and the counter moves to 2, so only that first arrival keeps the object alive.
			if(swipeball2.protigynaika == 1 ){
				
				
				
				transform.position = new Vector3(123370, 10000,0);
				swipeball2.protigynaika = 2;
			
			
			}
			else{
			
			Destroy(gameObject);
			}
			
			avatarclonegirl.cloneavatargirl = true;
			
			
		}	
		
		else if(col.gameObject.tag == "ball" || col.gameObject.tag == "basket" || col.gameObject.tag == "hero"){
			
			AVATARSCRIPT.audio2 = true;
			
			// A hero hit raises explosion2 and waits one second before the camera moves.
			if(col.gameObject.tag == "hero"){
				
				explosion2 = 1;	
				yield return new WaitForSeconds(1);
			}

			// These are the same two fixed camera poses as in AVATARSCRIPT, chosen by
			// flyrocket.flyrocketcamera.
			if(flyrocket.flyrocketcamera == false){
				Camera.main.transform.position = new Vector3(144.1298f,10.31206f,55.05024f);
				Camera.main.transform.eulerAngles = new Vector3(0,0,0);
			}
			else if(flyrocket.flyrocketcamera == true){
				Camera.main.transform.position = new Vector3(140.6175f,10.31206f,63.18884f);
				Camera.main.transform.eulerAngles = new Vector3(0,180,0);
			}	
			
			AVATARSCRIPT.gameover = true;
				// The best score is saved only when the current score beats it, and PlayerPrefs
				// keeps it across runs.
				if(menu.highscore2 > highscore.highscore1){
						highscore.highscore1 = menu.highscore2;
						PlayerPrefs.SetInt("highscore",highscore.highscore1);	
					}
			yield return new WaitForSeconds(2);
			Application.LoadLevel("menu");	
		
		}
		
	
	
	}

	

}
