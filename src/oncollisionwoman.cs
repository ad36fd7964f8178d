/*
 * Controls a runner character from mouse or touch swipes. OnMouseDown records the start time and
 * point, and OnMouseUp reads the swipe. A horizontal swipe slides the character 6 units into the
 * next of three lanes. A vertical swipe sets static slide flags. Update clears those flags 0.6 s
 * later, and FixedUpdate copies them into the Animator each physics step. Update also pins the
 * main camera's x and works out km from the character's x.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class oncollisionwoman : MonoBehaviour
{
private Vector3 pointB;
private bool stoponce;
public float delay1; 
/// <summary>
/// The lane index starts at 0 and stays between -1 and 1; each step is 6 units along x.
/// </summary>
private int treiskiniseis;
public GameObject pickle; 
public GameObject burgers; 
public GameObject cameras; 
public GameObject Bun; 
public GameObject egg; 
public GameObject cheese; 
public GameObject replay; 
public GameObject endgame; 
public static bool newhighscore;
public static float km;
private float km2 = 1876.076f;
public static float km3;
public Transform target4;
private float startTime;  
private Vector3 startPos;
public static Animator animatorgirl;
public static bool stopgirl;
public static bool slidegirl;
public static bool slidedown;
public static bool gameend;
private bool flag1;
private float doubleClickStart;
private float currentime;
private float dist1;

public void Start () { 

// Stored in a static, so other code can reach the animator of the most recent instance.
animatorgirl = (Animator)GetComponent(typeof(Animator));

stopgirl=true;
slidegirl=false;
slidedown=false;
gameend=false;

treiskiniseis=0;

animatorgirl.speed=1.5f;
    dist1=5.3f;

} 

public void Update(){

Vector3 camPos = Camera.main.transform.position;
// Only the camera's x is pinned; its y and z are left as they are.
camPos.x = 1038.955f;
Camera.main.transform.position = camPos;


// km grows as the character moves toward smaller x. For example, at x = 1870.076, km = 6.
km=km2-transform.position.x;

	// flag1 marks a slide gesture in progress. Once more than 0.6 s have passed since it started,
	// both slide flags go back to false.
	if(flag1&&!(Time.time-currentime<=0.6f)){
	flag1=false;
	slidegirl=false;
	slidedown=false;
	}

}


	
	/// <summary>
	/// The static flags are pushed to the Animator parameters here, so changes made elsewhere show
	/// up by the next physics step.
	/// </summary>
	public void FixedUpdate(){
	    animatorgirl.SetBool("slide", slidegirl);
	    animatorgirl.SetBool("startstop", stopgirl);
	    animatorgirl.SetBool("sprintslide", slidedown);
	    animatorgirl.SetBool("endgame", gameend);
	
	}

public void
OnMouseDown()
{
        startTime = Time.time;
        startPos = Input.mousePosition;
}

public IEnumerator OnMouseUp(){
	        Vector3 pointA = transform.position;
	        pointB = pointA;
            Vector3 endPos = Input.mousePosition;

        // Horizontal travel over 130 pixels is checked first, so a diagonal swipe counts as a lane
        // change. Only after that is vertical travel over 20 pixels tested.
        if ((startPos.x - endPos.x) > 130) {
            	
		// For example, from index 0 a left swipe moves to -1; a second left swipe fails the check
		// and nothing moves.
		if (treiskiniseis>-1){ 		
			pointB.x = pointA.x - 6;
			// time is 0, so rate is infinite and the first step clamps straight to pointB. The
			// index changes only after the move finishes.
			yield return StartCoroutine(MoveObject(transform, pointA, pointB, 0));
			treiskiniseis--;

            }
		}	
        
	else if ((endPos.x - startPos.x) > 130) {
		if (treiskiniseis<1){

            pointB.x = pointA.x + 6;
			yield return StartCoroutine(MoveObject(transform, pointA, pointB, 0));
			treiskiniseis++;

            }
	}  
			
	else if ((endPos.y - startPos.y)>20){
		
		// Screen y grows upward, so an upward swipe sets slidegirl; the 0.6 s timer in Update then
		// clears it.
		slidegirl=true;
		flag1=true;
		currentime=Time.time;
		
	}	
	else if ((startPos.y - endPos.y)>20){
		
		slidedown=true;
		flag1=true;
		currentime=Time.time;
		
	}	
	
}

public IEnumerator MoveObject (Transform thisTransform, Vector3 startPos, Vector3 endPos, float time) {
        float i = 0.0f;
        // Divides by time, so i goes from 0 to 1 in time/3 seconds. For example, time 3 takes one
        // second.
        float rate = 3f/time;
        while (i < 1.0f) {
            i += Time.deltaTime * rate;
            thisTransform.position = Vector3.Lerp(startPos, endPos, i);
            yield return null;
        }
    }
}
