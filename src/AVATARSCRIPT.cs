/*
 * Drives one walking character: it picks an animation move, sets shared static flags that
 * FixedUpdate copies to the Animator, and speeds animation up as the score grows. Touching Cube1
 * saves the best score, ends the game and returns to the menu after two seconds. Being hit by
 * anything other than Cubedixty or woman knocks the character down, counts the hit and asks for a
 * new character.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class AVATARSCRIPT : MonoBehaviour {
	public Quaternion originalRotationValue;
	
	/// <summary>
	/// Static, so it holds the Animator of whichever instance ran Start last, and FixedUpdate of
	/// every instance writes to that one.
	/// </summary>
	[System.NonSerialized] static public  Animator animator;

	[System.NonSerialized] static public  bool gameover;
	[System.NonSerialized] static public  bool audio2;

	private bool protos;
	
	[System.NonSerialized]
	static public  bool sprintslide;
	[System.NonSerialized]
	static public  bool stop;
	[System.NonSerialized]
	static public  bool jumpup;
	[System.NonSerialized]
	static public  bool cycle;
	[System.NonSerialized]
	static public  bool sprintavoid;
	[System.NonSerialized]
	static public  bool walkforward;
	[System.NonSerialized]
	static public  bool jump;
	
	private int random = 2;
	/// <summary>
	/// The cast truncates, so z is 5, the depth Update pins the character to.
	/// </summary>
	public int z = (int)5.297462f;

	public Transform target;
	public Camera cam1;
	public Camera cam2;
	
	IEnumerator Start () {
		
		audio2 = false;
		
		gameover = false;
		cam1.enabled = true;
		cam2.enabled = false;	
		
		animator = (Animator)GetComponent(typeof(Animator));
		// Random.Range with integers excludes the upper bound, so this gives 1 to 6, and the value
		// is kept for the object's whole life.
		random = Random.Range(1, 7);
		
		highscore.highscore1 = PlayerPrefs.GetInt("highscore");

		if (menu.protos == 0) {
			// Only the first character after menu.protos is reset to 0 waits ten seconds and then
			// asks for a clone.
			yield return new WaitForSeconds(10);

			avatarclone.cloneavatar = true;
			menu.protos = 1;

		}
	}
	void Update () {
		
		// A score of 9 to 20 only sets animationstop's speed; 21 to 40 also runs this animator at
		// 1.5 times speed, and above 40 at 2 times.
		if(menu.highscore2 >8 && menu.highscore2 < 21){
			animationstop.animator.speed = 1;
		}	
	
		else if(menu.highscore2 >20 && menu.highscore2 < 41){
			animationstop.animator.speed = 1;
			animator.speed = 1.5f;
		}	
		else if(menu.highscore2 >40){
			animationstop.animator.speed = 1;
			animator.speed = 2;
		}	
		
		
		if(random < 1 || random > 7)
			random = Random.Range(1, 7);
		
		transform.position = new Vector3(transform.position.x,transform.position.y,z);
		
		
		if(random == 1){
			sprintslide = true;
			// Update runs every frame, so the flag is set again each frame and a new two-second
			// coroutine is started each frame.
			StartCoroutine(wait1());				

		}
		if(random == 2){
			stop = true;
			StartCoroutine(wait1());				

		}

		if(random == 3){
			jumpup = true;
			StartCoroutine(wait1());				

		}

		if(random == 4){
			cycle = true;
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
	
	

	
	IEnumerator wait1 () {
			yield return new WaitForSeconds(2);	
			sprintslide = false;
			stop = false;
			jumpup = false;
			cycle = false;
			sprintavoid = false;
			walkforward = false;
			jump = false;
		}

	

	void FixedUpdate () {

			animator.SetBool("SLIDE", sprintslide);
		
			animator.SetBool("STOP", stop);

			animator.SetBool("JUMPUPLOW", jumpup);

			animator.SetBool("TURNCYCLE", cycle);

			animator.SetBool("SPRINTAVOID", sprintavoid);

			animator.SetBool("WALKFORWARD", walkforward);

			animator.SetBool("JUMP", jump);
	}

	IEnumerator OnCollisionEnter(Collision col) {
		
		if(col.gameObject.name == "Cube1"){
			if(menu.highscore2 > highscore.highscore1){
				highscore.highscore1 = menu.highscore2; 
				PlayerPrefs.SetInt("highscore",highscore.highscore1);	
			}
			
			if(flyrocket.flyrocketcamera == false){
				Camera.main.transform.position = new Vector3(144.1298f,10.31206f,55.05024f);
				Camera.main.transform.eulerAngles = new Vector3(0,0,0);
			}
			else if(flyrocket.flyrocketcamera == true){
				Camera.main.transform.position = new Vector3(140.6175f,10.31206f,63.18884f);
				Camera.main.transform.eulerAngles = new Vector3(0,180,0);
			}	
			
			gameover = true;
			yield return new WaitForSeconds(2);

			Destroy(gameObject);
			Application.LoadLevel("menu");
			}

		else if(col.gameObject.name != "Cubedixty" && col.gameObject.name != "woman"){
			swipeball2.protos = swipeball2.protos + 1;
			if(col.gameObject.tag == "ball" || col.gameObject.tag == "basket")
			{
				audio2 = true;
	            menu.highscore2++;
			}

			rigidbody.useGravity = true;
			
				transform.LookAt(target);
				
				rigidbody.velocity = transform.TransformDirection(Vector3.down * 2);
				
	            swipeball2.ballleft++;

	        avatarclone.cloneavatar = true;
		}
	}

	

}
