/*
 * Drives the player character's collisions in a runner scene: each trigger contact is dispatched
 * on the other object's name (one branch uses its tag) and runs as a Unity coroutine, so the timed
 * effects of several pickups can overlap. Pickups add to SCORE.score and to the static counteggs,
 * and when counteggs reaches counteggsnum, Update shows the diodos exit, which leads to another
 * scene when touched. Hazards either end the run or are absorbed while the winner, winner2 or
 * magnet1 power-up flags are set. Ending a run stops movedino and mousedown, sets finito, saves
 * records to PlayerPrefs after a wait and loads menuburger. The flags are public and static, so
 * they outlive a scene load, and Start resets them each time the scene begins.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]

public class burgertrigger : MonoBehaviour
{
	
	public Vector3 localScale;
	/// <summary>
	/// Texture put onto bone1's material when a Torch_Fire or snowman3 hit ends the run.
	/// </summary>
	public Texture mainTexture;
	/// <summary>
	/// Set once the run is ending. Update then drifts the camera, and pickup coroutines check it so
	/// they do not replace the die animation with the run animation after their waits.
	/// </summary>
	public static bool finito;
	public GameObject bone1;
	public GameObject shoesanimation;
	public static bool shoe1;
	public GameObject shield;
	public GameObject magnet;
	/// <summary>
	/// Set by the first magnet pickup and only cleared in Start. While it is set and no shield is
	/// active, Torch_Fire and snowman3 give 5 points instead of ending the run.
	/// </summary>
	public static bool magnet1;
	/// <summary>
	/// Prefab spawned ahead of the player when pickle mode starts.
	/// </summary>
	public Transform timerpikla;
	public GameObject pause;
	public GameObject coins;
	public GameObject ham1;
	/// <summary>
	/// Pickle mode: true for the three seconds after a pickle is collected. It turns knife-like
	/// hazards and Bun into scoring hits.
	/// </summary>
	public static bool winner;
	/// <summary>
	/// Shield state: set by the shield pickup and cleared by the first Bun, Torch_Fire or snowman3
	/// hit it absorbs.
	/// </summary>
	public static bool winner2;
	public GameObject oyps;
	public GameObject Bun;
	public GameObject egg;
	public GameObject balloona;
	public GameObject balloonblue;
	public GameObject sound;
	public GameObject sound2;
	public GameObject sound3;
	/// <summary>
	/// Collectibles gathered in this scene, always raised by one at a time, so the equality test
	/// against counteggsnum is reached exactly.
	/// </summary>
	public static int counteggs;
	/// <summary>
	/// Set when balloon or mosquito brings counteggs to one short of the target, which is 16 with
	/// the default 17.
	/// </summary>
	public static bool counteggsflag;
	public int counteggsnum=17;
	public GameObject party;
	public GameObject party2;
	/// <summary>
	/// Teleport cooldown. It is false for two seconds after a diodos1 to diodos8 jump, so landing
	/// on the paired marker does not send the player straight back.
	/// </summary>
	public bool flagdiodos=true;
	/// <summary>
	/// Exit object, activated by Update once the target count is met.
	/// </summary>
	public GameObject diodos;
	public GameObject diodos1;
	public GameObject diodos2;
	public GameObject diodos3;
	public GameObject diodos4;
	public GameObject diodos5;
	public GameObject diodos6;
	public GameObject diodos7;
	public GameObject diodos8;
	/// <summary>
	/// Camera object whose z is snapped to the player's new z after some teleports.
	/// </summary>
	public GameObject kamera;
	public GameObject cheese;
	public GameObject tomato;
	public GameObject pickle;
	public GameObject ham;
	public GameObject Bun2;
	public GameObject soundboom;
	public GameObject soundboom2;
	public GameObject toast;
	public GameObject toast2;
	public GameObject torch;
	public GameObject knife;
	public GameObject knife2;
	public GameObject spatula;
	public GameObject spot;
	public GameObject spatula2;
	public GameObject rollingpin;
	public GameObject rollingpin2;
	public GameObject KITC_KNIFE;
	public GameObject KITC_KNIFE2;
	public GameObject chopstcicks;
	public GameObject chopstcicks2;
	public GameObject meat1;
	public GameObject shoer;
	public GameObject shoel;
	
	// Use this for initialization
	void Start ()
	{
		// Static fields keep their values across scene loads, so every flag and the counter are
		// reset here. Without this, a shield or magnet from the previous run would carry over.
		counteggsflag=false;
		finito=false;
		shoe1=false;
		magnet1=false;
		winner2=false;
		winner=false;
		flagdiodos=true;
		counteggs=0;
		
	}
	
	// Update is called once per frame
	float smoothTime = 2;
	/// <summary>
	/// SmoothDamp stores the camera's current speed in this field between frames, so it has to be a
	/// field rather than a local.
	/// </summary>
	Vector3 velocity = Vector3.zero;
	void Update ()
	{

		// After the run ends, the main camera eases toward the player's world position
		// (TransformPoint of the local origin), with x forced to -1. A smoothTime of 2 makes the
		// approach take roughly two seconds.
		if(finito)
		{
			Vector3 NewPosition= transform.TransformPoint(new Vector3(0,0,0));
			NewPosition.x=-1;
			Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, NewPosition,ref velocity, smoothTime);
		}
		
		
		// Runs on every frame while the count equals the target, so the exit is switched on again
		// each frame.
		if(counteggs==counteggsnum)diodos.SetActive(true);
		
		
	}
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, and each yield resumes it on a
	/// later frame. A new contact starts another coroutine while earlier ones are still waiting, so
	/// flags such as finito can change between a coroutine's wait and its next step.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) {
		
		
		// Plain collectible: the egg is removed at once, while the hit animation and the egg
		// effect run on this object for about 0.72 seconds.
		if(other.name=="egg")
		{
			
			Destroy(other.gameObject);
			SCORE.score+=1;
			animation.Play("Allosaurus_Hit01");
			egg.SetActive(true);
			counteggs++;
			yield return new WaitForSeconds(0.52f);
			
			// Switches back to running only if no death started during the wait; otherwise
			// Allosaurus_Die would be cut off.
			if(!finito)animation.Play("Allosaurus_Run");
			yield return new WaitForSeconds(0.2f);
			egg.SetActive(false);
			
		}
		else if(other.name=="TropicalFish03")
		{
			// The fish is hidden and stops colliding right away so it cannot trigger again. It is
			// only destroyed after the 0.9 second wait.
			other.collider.enabled=false;
			animation.Play("Allosaurus_Hit01");
			toast2.SetActive(true);
			SCORE.score+=1;
			counteggs++;
			other.renderer.enabled=false;
			
			yield return new WaitForSeconds(0.9f);
			if(!finito)animation.Play("Allosaurus_Run");
			toast2.SetActive(false);
			Destroy(other.gameObject);
			
			
			
		}
		else if(other.name=="TropicalFish03.1" || other.name=="snowman" )
		{
			// Death path. Turning off this object's own collider first keeps further contacts from
			// starting more coroutines during the sequence.
			collider.enabled=false;
			sound2.SetActive(true);
			// Zeroing both speeds stops the run. The resume branches below write -0.5 back.
			movedino.speed=0;
			mousedown.speed=0;
			Handheld.Vibrate();
			animation.Play("Allosaurus_Die");
			if(other.name=="snowman")
			{
				
				float lerpTime = 10;
				float currentLerpTime = 0;
				float perc = 1f/lerpTime;
				Vector3 endPos = new Vector3();
				Vector3 startPos=new Vector3();
				startPos=other.transform.position;
				endPos=other.transform.position;
				endPos.x=other.transform.position.x-1.5f;
				// The snowman slides toward endPos, 1.5 units lower in x. Each frame t grows by
				// deltaTime and the lerp starts from the current position, so at 60 frames per
				// second it arrives in about 60 frames. The loop also stops as soon as the
				// snowman's x is -0.3 or less.
				while (currentLerpTime<1){
					currentLerpTime+=Time.deltaTime*1;
					other.transform.position = Vector3.Lerp(other.transform.position, endPos, currentLerpTime);
					yield return null ;
					if(other.transform.position.x<=-0.3f)
						currentLerpTime=1;
					
				}
			}
			// finito is set only after the slide, so the camera drift starts once the snowman is
			// gone.
			Destroy(other.gameObject);
			finito = true;
			// The two-second wait lets the die animation play before records are written and the
			// menu loads.
			yield return new WaitForSeconds(2);
			// Records only go up: highscore keeps the best score and pistes the highest scene
			// index reached, both stored as floats in PlayerPrefs.
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			// SCORE.score is static, so it is cleared before leaving. Otherwise the next run would
			// start with this total.
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="strovilos"  )
		{
			// Here the player itself is carried 0.25 units toward +x while it spins.
			collider.enabled=false;
			sound2.SetActive(true);
			movedino.speed=0;
			mousedown.speed=0;
			Handheld.Vibrate();
			animation.Play("Allosaurus_Die");
			
			float lerpTime = 10;
			float currentLerpTime = 0;
			float perc = 1f/lerpTime;
			Vector3 endPos = new Vector3();
			Vector3 startPos=new Vector3();
			startPos=transform.position;
			endPos=transform.position;
			endPos.x=transform.position.x+0.25f;
			
			// The loop runs until t reaches 1. At 60 frames per second that is about 60 frames of
			// Rotate(4,5,0), roughly 240 degrees about x and 300 about y.
			while (currentLerpTime<1){
				currentLerpTime+=Time.deltaTime*1;
				transform.position = Vector3.Lerp(transform.position, endPos, currentLerpTime);
				transform.Rotate(4,5,0);
				yield return null ;
				
				
			}
			
			
			finito = true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="balloon"  )
		{
			Destroy(other.gameObject);
			SCORE.score+=1;
			
			animation.Play("Allosaurus_Hit01");
			// The party effect is moved onto the player before it is shown.
			party.transform.position = transform.position;
			party.SetActive(true);
			
			counteggs++;
			if (counteggs == counteggsnum-1)
				counteggsflag = true;
			yield return new WaitForSeconds(0.52f);
			if(!finito)animation.Play("Allosaurus_Run");
			yield return new WaitForSeconds(0.2f);
			party.SetActive(false);
			
			
		}
		else if(other.name=="mosquito"  )
		{
			Destroy(other.gameObject);
			SCORE.score+=1;
			
			animation.Play("Allosaurus_Hit01");
			party.transform.position = transform.position;
			party.SetActive(true);
			toast.SetActive(true);
			counteggs++;
			if (counteggs == counteggsnum-1)
				counteggsflag = true;
			// Reaching the target here hides spatula2, the same object used as the pickle-mode
			// spatula prop.
			if(counteggs==counteggsnum)spatula2.SetActive(false);
			yield return new WaitForSeconds(0.52f);
			if(!finito)animation.Play("Allosaurus_Run");
			yield return new WaitForSeconds(0.2f);
			party.SetActive(false);
			toast.SetActive(false);
			
			
		}
		else if(other.name=="balloona")
		{
			// Ends the run without the die animation and without setting finito. The player heads
			// toward x+1.5 and 2 units further from z 0 on its current side: z at or below 0 goes
			// to z-2, above 0 goes to z+2.
			knife.SetActive(false);
			party2.transform.position=transform.position;
			party2.SetActive(true);
			collider.enabled=false;
			sound2.SetActive(true);
			movedino.speed=0;
			mousedown.speed=0;
			Handheld.Vibrate();
			Destroy(other.gameObject);
			float lerpTime = 10;
			float currentLerpTime = 0;
			float perc = 1f/lerpTime;
			Vector3 endPos = new Vector3();
			Vector3 startPos=new Vector3();
			startPos=transform.position;
			endPos=transform.position;
			endPos.x=transform.position.x+1.5f;
			
			if(transform.position.z<=0)
				endPos.z=transform.position.z-2;
			else
				endPos.z=transform.position.z+2;
			// t grows by only a hundredth of deltaTime, so it would need about 6000 frames at 60
			// per second. The x test after each frame's move ends the loop at once if x is at or
			// below -0.3, as it is after a teleport to -1.498.
			while (currentLerpTime<1){
				currentLerpTime+=Time.deltaTime*0.01f;
				transform.position = Vector3.Lerp(transform.position, endPos, currentLerpTime);
				yield return null ;
				
				if(transform.position.x<=-0.3f)
					currentLerpTime=1;
				
			}
			
			
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="diodosflower"  )
		{
			// Level-complete path. After two seconds, pistes1 becomes the next scene index and is
			// saved only if it beats pistesrekor. Both speeds are reset to -0.5 before the next
			// scene loads.
			Destroy(other.gameObject);
			spatula.SetActive(true);
			
			yield return new WaitForSeconds(2);
			highscoreintro.pistes1 = Application.loadedLevel+1;
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1>highscoreintro.pistesrekor)
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			movedino.speed=-0.5f;
			mousedown.speed2=-0.5f;
			// The listed indices run from 2 to 56 in steps of three, plus any index above 58.
			// Those load scene 66 and every other index loads the next one. For example, index 5
			// loads 66 and index 6 loads 7.
			if  (Application.loadedLevel==2  || Application.loadedLevel==5  || Application.loadedLevel==8  || Application.loadedLevel==11
			     || Application.loadedLevel==14 || Application.loadedLevel==17 || Application.loadedLevel==20 || Application.loadedLevel==23
			     || Application.loadedLevel==26 || Application.loadedLevel==29 || Application.loadedLevel==32 || Application.loadedLevel==35
			     || Application.loadedLevel==38 || Application.loadedLevel==41 || Application.loadedLevel==44 || Application.loadedLevel==47
			     || Application.loadedLevel==50 || Application.loadedLevel==53 || Application.loadedLevel==56 || Application.loadedLevel>58)
				Application.LoadLevel(66);
			else	
				Application.LoadLevel(Application.loadedLevel+1);
		}
		else if(other.name=="dinosmall"  )
		{
			// Scores at once but counts toward the target only after the 0.52 second wait, so
			// Update reveals the exit then.
			SCORE.score+=1;
			Destroy(other.gameObject);
			spatula.SetActive(true);
			
			
			yield return new WaitForSeconds(0.52f);
			spatula.SetActive(false);
			counteggs++;
			if(counteggs==counteggsnum)spatula2.SetActive(false);
		}
		else if(other.name=="balloonflower"  )
		{
			// Each pass waits 0.3 seconds and steps 0.05 toward +x, then ends once x is -0.3 or
			// less. A player at -1.498 therefore takes a single step before the records are saved.
			sound3.SetActive(true);
			balloonblue.SetActive(true);
			Handheld.Vibrate();
			Destroy(other.gameObject);
			float lerpTime = 0;
			while (lerpTime<1){
				yield return new WaitForSeconds(0.3f);
				transform.position = new Vector3(transform.position.x+0.05f,transform.position.y,transform.position.z);
				if(transform.position.x<=-0.3f)
					lerpTime=1;
				
			}
			
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="mushroom"  )
		{
			Destroy(other.gameObject);
			SCORE.score+=1;
			animation.Play("Allosaurus_Hit01");
			sound.SetActive(true);
			
			counteggs++;
			yield return new WaitForSeconds(0.52f);
			if(!finito)animation.Play("Allosaurus_Run");
			yield return new WaitForSeconds(0.2f);
			sound.SetActive(false);
			
		}
		else if(other.name=="mushrooma"  )
		{
			// Immediate death with no slide. finito is set before the wait, so the camera starts
			// drifting at once.
			collider.enabled=false;
			sound2.SetActive(true);
			movedino.speed=0;
			mousedown.speed=0;
			Handheld.Vibrate();
			animation.Play("Allosaurus_Die");
			Destroy(other.gameObject);
			finito = true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
			
			
		}
		else if(other.name=="voutia"  )
		{
			collider.enabled=false;
			sound2.SetActive(true);
			movedino.speed=0;
			mousedown.speed=0;
			Handheld.Vibrate();
			// Before dying, the player is placed at x -1.594 and then pushed 0.14 units back along
			// its own forward axis.
			transform.position = new Vector3(-1.594f,transform.position.y,transform.position.z);
			transform.position = transform.position-transform.forward*0.14f;
			animation.Play("Allosaurus_Die");
			Destroy(other.gameObject);
			finito = true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1<Application.loadedLevel){
				highscoreintro.pistes1 = Application.loadedLevel;
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
			
			
		}
		else if(other.name=="Gift_1")
		{
			// Halts movepacburger for three seconds, then sets its speed to -0.4 whatever it was
			// before and even if the run has ended.
			Destroy(other.gameObject);
			
			coins.SetActive(true);
			movepacburger.speed=0;
			yield return new WaitForSeconds(3);
			coins.SetActive(false);
			movepacburger.speed=-0.4f;
			
			
		}
		else if(other.name=="Gift_2" )
		{
			Destroy(other.gameObject);
			
			// Pauses through movedino.speed and mousedown.speed2. The speeds are restored only if
			// the run has not ended during the three seconds.
			pause.SetActive(true);
			movedino.speed=0;
			mousedown.speed2=0;
			yield return new WaitForSeconds(3);
			pause.SetActive(false);
			
			if(!finito){
			movedino.speed=-0.5f;
			mousedown.speed2=-0.5f;
			}
		}
		else if(other.name=="shoe")
		{
			// Sets both speeds to -0.7, larger in magnitude than the -0.5 written elsewhere. Only
			// the shoe animation is switched off after two seconds, and shoer and shoel stay
			// active.
			shoesanimation.SetActive(true);
			Destroy(other.gameObject);
			shoer.SetActive(true);
			shoel.SetActive(true);
			movedino.speed=-0.7f;
			mousedown.speed2=-0.7f;
			
			yield return new WaitForSeconds(2);
			shoesanimation.SetActive(false);
		}
		else if(other.name=="diodos" )
		{
			// After the jump animation, pistes1 gets index + 1 for the scenes that lead to 66 and
			// index + 2 otherwise. For example, at index 6 it becomes 8 and scene 7 loads, and at
			// index 5 it becomes 6 and scene 66 loads.
			animation.Play("Allosaurus_Jump");
			yield return new WaitForSeconds(0.5f);
			
			if  (Application.loadedLevel==2  || Application.loadedLevel==5  || Application.loadedLevel==8  || Application.loadedLevel==11
			     || Application.loadedLevel==14  || Application.loadedLevel==17 || Application.loadedLevel==20 || Application.loadedLevel==23
			     || Application.loadedLevel==26 || Application.loadedLevel==29 || Application.loadedLevel==32 || Application.loadedLevel==35
			     || Application.loadedLevel==38 || Application.loadedLevel==41 || Application.loadedLevel==44 || Application.loadedLevel==47
			     || Application.loadedLevel==50 || Application.loadedLevel==53 || Application.loadedLevel==56 || Application.loadedLevel>58)
				highscoreintro.pistes1 = Application.loadedLevel+1;
			else
				highscoreintro.pistes1 = Application.loadedLevel+2;
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1>highscoreintro.pistesrekor)
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			
			movedino.speed=-0.5f;
			mousedown.speed2=-0.5f;
			
			if  (Application.loadedLevel==2  || Application.loadedLevel==5  || Application.loadedLevel==8  || Application.loadedLevel==11
			     || Application.loadedLevel==14  || Application.loadedLevel==17 || Application.loadedLevel==20 || Application.loadedLevel==23
			     || Application.loadedLevel==26 || Application.loadedLevel==29 || Application.loadedLevel==32 || Application.loadedLevel==35
			     || Application.loadedLevel==38 || Application.loadedLevel==41 || Application.loadedLevel==44 || Application.loadedLevel==47
			     || Application.loadedLevel==50 || Application.loadedLevel==53 || Application.loadedLevel==56 || Application.loadedLevel>58)
				Application.LoadLevel(66);
			else	
				Application.LoadLevel(Application.loadedLevel+1);
		}
		else if(other.name=="diodos1"||other.name=="diodos2"||other.name=="diodos3"||other.name=="diodos4")
		{
			// Each of diodos1 to diodos4 sends the player to its own fixed point, and the camera z
			// follows. flagdiodos blocks every teleport for the next two seconds.
			if(flagdiodos)
			{
				if(other.name=="diodos1")transform.position=new Vector3(-1.498f, 0.18679f, -0.40131f);
				else if(other.name=="diodos2")transform.position=new Vector3(-1.498f, -0.18299f, 0.94037f);
					else if(other.name=="diodos3")transform.position=new Vector3(-1.498f, 0.52362f, 0.50208f);
						else if(other.name=="diodos4")transform.position=new Vector3(-1.498f, -0.16617f, -1.2224f);
				flagdiodos=false;
				kamera.transform.position = new Vector3(kamera.transform.position.x,kamera.transform.position.y,transform.position.z);
				yield return new WaitForSeconds(2);
				flagdiodos=true;
			}
		}
		else if(other.name=="diodos5"||other.name=="diodos6")
		{
			if(flagdiodos)
			{
				// diodos5 and diodos6 put the player on each other's y and z with x fixed at
				// -1.4849. The camera is not moved here.
				if(other.name=="diodos5")transform.position=new Vector3(-1.4849f, diodos6.transform.position.y,diodos6.transform.position.z);
				else if(other.name=="diodos6")transform.position=new Vector3(-1.4849f, diodos5.transform.position.y,diodos5.transform.position.z);
				flagdiodos=false;
				yield return new WaitForSeconds(2);
				flagdiodos=true;
			}
		}
		else if(other.name=="diodos7"||other.name=="diodos8")
		{
			if(flagdiodos)
			{
				// diodos7 copies all three coordinates of diodos8, while diodos8 keeps x at -1.498
				// and takes only y and z from diodos7.
				if(other.name=="diodos7")transform.position=new Vector3(diodos8.transform.position.x,diodos8.transform.position.y,diodos8.transform.position.z);
				else if(other.name=="diodos8")transform.position=new Vector3(-1.498f, diodos7.transform.position.y,diodos7.transform.position.z);
				kamera.transform.position = new Vector3(kamera.transform.position.x,kamera.transform.position.y,transform.position.z);
				flagdiodos=false;
				yield return new WaitForSeconds(2);
				flagdiodos=true;
			}
		}
		else if(other.name=="cheese"  )
		{
			// Scores and shows the cheese effect for two seconds, but does not count toward the
			// target.
			Destroy(other.gameObject);
			SCORE.score+=1;
			
			cheese.SetActive(true);
			yield return new WaitForSeconds(2);
			cheese.SetActive(false);
			
			
		}
		else if(other.name=="tomato"  )
		{
			
			// The tomato is taken only while ham is not falling. The run-ending tool hits below
			// switch ham's gravity on, and after that tomatoes are left in place.
			if(ham.rigidbody.useGravity)
			{}
			else
			{Destroy(other.gameObject);
				SCORE.score+=1;
				if(!winner)
					burgeraorato.tomato=true;}
			
		}
		else if(other.tag=="fence1"  )
		{
			
			// Matched by tag, not name. The fence is not destroyed, so every entry adds 3 again.
			SCORE.score+=3;
			}
		else if(other.name=="pickle")
		{
			// Starts pickle mode for three seconds. The player is scaled from 0.07848466 up to
			// 0.11 and back, and a timerpikla copy is spawned 60 units ahead in z at a fixed x and
			// y. A pickle taken during that time only scores and counts.
			if(!winner)
			{
				toast2.SetActive(true);
				SCORE.score+=1;
				Destroy(other.gameObject);
				pickle.SetActive(true);
				winner=true;
				Instantiate(timerpikla, new Vector3(1039.6f,0.01006f,transform.position.z+60), new Quaternion (0,90,0,0));
				
				transform.localScale=new Vector3(0.11f,0.11f,0.11f);
				yield return new WaitForSeconds(3);
				toast2.SetActive(false);
				transform.localScale=new Vector3(0.07848466f,0.07848466f,0.07848466f);
				winner=false;
				pickle.SetActive(false);
			}
			else{
				SCORE.score+=1;
				
				Destroy(other.gameObject);
				counteggs++;
				
			}
			
		}
		else if(other.name=="magnet")
		{
			// Only the first magnet turns the effect on; later ones are just removed.
			if(!magnet1)
			{
				Destroy(other.gameObject);
				magnet.SetActive(true);
				magnet1=true;
				
			}
			else
			{Destroy(other.gameObject);}
			
			
			
		}
		else if(other.name=="shield")
		{
			// The first shield sets winner2 and leaves the shield object showing until a hit uses
			// it. Further shields while one is active score and count instead.
			if(!winner2)
			{
				toast.SetActive(true);
				SCORE.score+=1;
				Destroy(other.gameObject);
				shield.SetActive(true);
				winner2=true;
				yield return new WaitForSeconds(2);
				toast.SetActive(false);
			}
			else
			{
				SCORE.score+=1;
				Destroy(other.gameObject);
				counteggs++;
				
			}
		}
		
		else if(other.name=="Bun")
		{
			// Without a shield or pickle mode, the Bun ends the run. With a shield it scores 3 and
			// uses up the shield, even in pickle mode. In pickle mode alone it scores 3 and uses
			// nothing up.
			if(!winner && !winner2)
			{
				collider.enabled=false;
				Bun.SetActive(true);
				
				Destroy(other.gameObject);
				oyps.SetActive(true);
				movedino.speed=0;
				mousedown.speed=0;
				Handheld.Vibrate();
				animation.Play("Allosaurus_Die");
				finito = true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				// This death path saves pistes only when pistes1 exceeds pistesrekor, instead of
				// comparing it with the current scene index.
				if(highscoreintro.pistes1>highscoreintro.pistesrekor)
					PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else	if(winner2)
			{
				Destroy(other.gameObject);
				SCORE.score+=3;
				animation.Play("Allosaurus_Hit01");
				Bun2.SetActive(true);
				shield.SetActive(false);
				winner2=false;
				yield return new WaitForSeconds(0.6f);
				if(!finito)animation.Play("Allosaurus_Run");
				Bun2.SetActive(false);
			}
			else
			{
				Destroy(other.gameObject);
				SCORE.score+=3;
				animation.Play("Allosaurus_Hit01");
				Bun2.SetActive(true);
				yield return new WaitForSeconds(0.6f);
				if(!finito)animation.Play("Allosaurus_Run");
				Bun2.SetActive(false);
			}
		}
		
		// Separate if-chain, checked after the first one on every contact. The shield is tested
		// before the magnet, so with both active the shield is spent and the fire object stays.
		// Only the magnet branch destroys it.
		if(other.name=="Torch_Fire"|| other.name=="snowman3")
		{
			if(!winner && !winner2 && !magnet1)
			{
				collider.enabled=false;
				oyps.SetActive(true);
				bone1.renderer.material.mainTexture=mainTexture;
				movedino.speed=0;
				mousedown.speed=0;
				Handheld.Vibrate();
				animation.Play("Allosaurus_Die");
				finito = true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				if(highscoreintro.pistes1<Application.loadedLevel){
					highscoreintro.pistes1 = Application.loadedLevel;
					PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
				
			}
			
			else if(winner2)
			{
				animation.Play("Allosaurus_Hit01");
				shield.SetActive(false);
				winner2=false;
				soundboom.SetActive(true);
				yield return new WaitForSeconds(0.6f);
				soundboom.SetActive(false);
				if(!finito)animation.Play("Allosaurus_Run");
				
			}
				else if(magnet1)
			{
				SCORE.score+=5;
				animation.Play("Allosaurus_Hit01");
				Destroy(other.gameObject);
				soundboom2.SetActive(true);
				yield return new WaitForSeconds(0.6f);
				soundboom2.SetActive(false);
				if(!finito)animation.Play("Allosaurus_Run");
				
			}
		}
		else if(other.name=="knife")
		{
			// Outside pickle mode, a kitchen tool drops ham by enabling its gravity and ends the
			// run after two seconds, saving only the high score. In pickle mode it scores and
			// briefly drops a prop, which is then hidden and placed back at ham1's position with
			// offsets of -1.1729 in x and +0.01347 in z.
			if(!winner)
			{
				knife2.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				SCORE.score+=2;
				Destroy(other.gameObject);
				knife.SetActive(true);
				knife.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				knife.SetActive(false);
				knife.rigidbody.useGravity=false;
				// Each of the three assignments replaces one coordinate, so together they take x,
				// y and z from ham1.
				knife.transform.position = new Vector3(ham1.transform.position.x-1.1729f,knife.transform.position.y,knife.transform.position.z);
				knife.transform.position = new Vector3(knife.transform.position.x,ham1.transform.position.y,knife.transform.position.z);
				knife.transform.position = new Vector3(knife.transform.position.x,knife.transform.position.y,ham1.transform.position.z+0.01347f);
				
				
				
				
			}
		}
		else if(other.name=="chopstcicks")
		{
			// Same pattern as knife, but here the chopstcicks field marks the loss and
			// chopstcicks2 is the prop dropped in pickle mode.
			if(!winner)
			{
				chopstcicks.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				SCORE.score+=2;
				Destroy(other.gameObject);
				chopstcicks2.SetActive(true);
				chopstcicks2.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				chopstcicks2.SetActive(false);
				chopstcicks2.rigidbody.useGravity=false;
				chopstcicks2.transform.position = new Vector3(ham1.transform.position.x-1.1729f,chopstcicks2.transform.position.y,chopstcicks2.transform.position.z);
				chopstcicks2.transform.position = new Vector3(chopstcicks2.transform.position.x,ham1.transform.position.y,chopstcicks2.transform.position.z);
				chopstcicks2.transform.position = new Vector3(chopstcicks2.transform.position.x,chopstcicks2.transform.position.y,ham1.transform.position.z+0.01347f);
			}
		}
		else if(other.name=="KITC_KNIFE")
		{
			// KITC_KNIFE2 marks the loss and KITC_KNIFE is the pickle-mode prop.
			if(!winner)
			{
				KITC_KNIFE2.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				SCORE.score+=2;
				Destroy(other.gameObject);
				KITC_KNIFE.SetActive(true);
				KITC_KNIFE.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				KITC_KNIFE.SetActive(false);
				KITC_KNIFE.rigidbody.useGravity=false;
				KITC_KNIFE.transform.position = new Vector3(ham1.transform.position.x-1.1729f,KITC_KNIFE.transform.position.y,KITC_KNIFE.transform.position.z);
				KITC_KNIFE.transform.position = new Vector3(KITC_KNIFE.transform.position.x,ham1.transform.position.y,KITC_KNIFE.transform.position.z);
				KITC_KNIFE.transform.position = new Vector3(KITC_KNIFE.transform.position.x,KITC_KNIFE.transform.position.y,ham1.transform.position.z+0.01347f);
			}
		}
		else if(other.name=="Torch")
		{
			// Ends the run even in pickle mode. Unlike the other tools, it also saves pistes when
			// pistes1 exceeds pistesrekor.
			torch.SetActive(true);
			ham.rigidbody.useGravity=true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			if(highscoreintro.pistes1>highscoreintro.pistesrekor)
				PlayerPrefs.SetFloat("pistes",highscoreintro.pistes1);
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="meat_01")
		{
			// Ends the run regardless of mode, and the meat object is left in the scene.
			meat1.SetActive(true);
			ham.rigidbody.useGravity=true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
			else if(other.name=="Pot")
		{
			// Ends the run regardless of mode, after removing the pot.
			Destroy(other.gameObject);
			spot.SetActive(true);
			ham.rigidbody.useGravity=true;
			yield return new WaitForSeconds(2);
			if(highscoreintro.highscore1 < SCORE.score){
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
			}
			SCORE.score=0;
			Application.LoadLevel("menuburger");
		}
		else if(other.name=="rollingpin")
		{
			// Same pattern as knife, but worth 3 in pickle mode.
			if(!winner)
			{
				Destroy(other.gameObject);
				rollingpin.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				Destroy(other.gameObject);
				SCORE.score+=3;
				rollingpin2.SetActive(true);
				rollingpin2.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				rollingpin2.SetActive(false);
				rollingpin2.rigidbody.useGravity=false;
				rollingpin2.transform.position = new Vector3(ham1.transform.position.x-1.1729f,rollingpin2.transform.position.y,rollingpin2.transform.position.z);
				rollingpin2.transform.position = new Vector3(rollingpin2.transform.position.x,ham1.transform.position.y,rollingpin2.transform.position.z);
				rollingpin2.transform.position = new Vector3(rollingpin2.transform.position.x,rollingpin2.transform.position.y,ham1.transform.position.z+0.01347f);
			}
		}
			else if(other.name=="spatula"||other.name=="fork"||other.name=="ladle"||other.name=="spoon")
		{
			// One branch serves four names, all sharing the spatula effect and the spatula2 prop.
			if(!winner)
			{
				Destroy(other.gameObject);
				spatula.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				Destroy(other.gameObject);
				SCORE.score+=2;
				spatula2.SetActive(true);
				spatula2.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				spatula2.SetActive(false);
				spatula2.rigidbody.useGravity=false;
				spatula2.transform.position = new Vector3(ham1.transform.position.x-1.1729f,spatula2.transform.position.y,spatula2.transform.position.z);
				spatula2.transform.position = new Vector3(spatula2.transform.position.x,ham1.transform.position.y,spatula2.transform.position.z);
				spatula2.transform.position = new Vector3(spatula2.transform.position.x,spatula2.transform.position.y,ham1.transform.position.z+0.01347f);
			}
		}
			else if(other.name=="toast")
		{
			if(!winner)
			{
				Destroy(other.gameObject);
				toast.SetActive(true);
				ham.rigidbody.useGravity=true;
				yield return new WaitForSeconds(2);
				if(highscoreintro.highscore1 < SCORE.score){
					highscoreintro.highscore1 = SCORE.score;
					PlayerPrefs.SetFloat("highscore",highscoreintro.highscore1);
				}
				SCORE.score=0;
				Application.LoadLevel("menuburger");
			}
			else
			{
				// The pickle-mode drop reuses toast2, the same object that other branches show as
				// a brief effect.
				Destroy(other.gameObject);
				SCORE.score+=2;
				toast2.SetActive(true);
				toast2.rigidbody.useGravity=true;
				yield return new WaitForSeconds(0.5f);
				toast2.SetActive(false);
				toast2.rigidbody.useGravity=false;
				toast2.transform.position = new Vector3(ham1.transform.position.x-1.1729f,toast2.transform.position.y,toast2.transform.position.z);
				toast2.transform.position = new Vector3(toast2.transform.position.x,ham1.transform.position.y,toast2.transform.position.z);
				toast2.transform.position = new Vector3(toast2.transform.position.x,toast2.transform.position.y,ham1.transform.position.z+0.01347f);
			}
		}
		else if(other.name=="Torch"|| other.name=="toast"|| other.name=="knife"||other.name=="Cylinder" || other.name=="spatula" || other.name=="Pot"|| other.name=="fork"||other.name=="ladle"||other.name=="spoon")ham.rigidbody.useGravity=true;
		
		
	}
	
	
}
