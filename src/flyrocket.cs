/*
 * Flies the rocket with the main camera aboard whenever the score reaches the next of two
 * interleaved thresholds. It then parks the camera and rocket at a fixed spot facing the opposite
 * way. Update spots the trigger and starts the animation, wait1 ends the flight and raises the
 * thresholds, and FixedUpdate feeds awk to the animator.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class flyrocket : MonoBehaviour {

	[System.NonSerialized]
	public static int random = 2;
	public Quaternion originalRotationValue;
    private Animator animator ;
	[System.NonSerialized]
	public static bool awk;
    /// <summary>
    /// Each pair is tested as score &gt;= both values, and the second value stays 3 above the
    /// first, so it alone decides. Starting from 4 and 8, flights alternate branches at scores 4,
    /// 8, 12 and 16.
    /// </summary>
    int a = 1;
    int b = 4;
    int polapla = 1;
    int a2=5;
    int b2 = 8;
    int polapla2 = 1;
    [System.NonSerialized]
    public static bool flyrocketcamera;
	

    // Use this for initialization
    public void Start () {
	flyrocketcamera = false;
	awk = false;
	animator = (Animator)GetComponent(typeof(Animator));
	animator.enabled = false;
    }
	
    // Update is called once per frame
    public void Update () {

        if (animator.enabled) return;
        Transform ankle1 = Camera.main.transform;

        if (avatarclonegirl.cloneavatargirl && menu.highscore2 >= a && menu.highscore2 >= b)
        {
            awk = !awk;

            // The camera rides with the animated rocket until wait1 detaches it.
            ankle1.parent = transform;
            animator.enabled = true;
            StartCoroutine(wait1());
        }
        else if (avatarclonegirl.cloneavatargirl && menu.highscore2 >= a2 && menu.highscore2 >= b2)
        {
            awk = !awk;

            ankle1.parent = transform;
            animator.enabled = true;
            StartCoroutine(wait1());
        }


    }

    public IEnumerator wait1()
    {
        yield return new WaitForSeconds(0.4f);


        flyrocketcamera = true;
        
            awk = !awk;
        animator.enabled = false;
         Camera.main.transform.parent = null;


        if (menu.highscore2 >= a && menu.highscore2 >= b)
        {
            // The texts turn 180 degrees in both branches, matching the 180 degree yaw difference
            // between the two camera poses.
            GameObject.Find("NewText1").transform.Rotate(0, 180, 0);
            GameObject.Find("NewTextspeed").transform.Rotate(0, 180, 0);
            GameObject.Find("NewText").transform.Rotate(0, 180, 0);
            GameObject.Find("GAMEOVER").transform.Rotate(0, 180, 0);
            GameObject.Find("NewTextBALL").transform.Rotate(0, 180, 0);

            Camera.main.transform.position = new Vector3(142.9908f, 2.743424f, 68.49924f);
            Camera.main.transform.eulerAngles = new Vector3(336.3035f, 175.6062f, 0.2984319f);
            transform.position = new Vector3(142.9908f, 2.4f, 66.3f);
            swipeball2.diagonia = 0;
            swipeball2.x = 0;

			polapla++;

            // This adds 8 to b each time: from 4, a becomes 9 and b becomes 12.
            a = b + 5;
            b = a + 3;


        }
        else if (menu.highscore2 >= a2 && menu.highscore2 >= b2)
        {
            flyrocketcamera = false;

            GameObject.Find("NewText1").transform.Rotate(0, 180, 0);
            GameObject.Find("NewText").transform.Rotate(0, 180, 0);
            GameObject.Find("NewTextspeed").transform.Rotate(0, 180, 0);
            GameObject.Find("GAMEOVER").transform.Rotate(0, 180, 0);
            GameObject.Find("NewTextBALL").transform.Rotate(0, 180, 0);

            Camera.main.transform.position = new Vector3(142.9908f, 2.743424f, 47.9912f);
            Camera.main.transform.eulerAngles = new Vector3(336.3035f, 355.6062f, 0.2984319f);
            transform.position = new Vector3(142.9227f, 2.609447f, 50.00207f);
            
            swipeball2.diagonia = 0;
            swipeball2.x = 0;

            a2 = b2 + 5;
            b2 = a2 + 3;
            polapla2 ++;

        }

    

    }

    public void FixedUpdate()     {
        // awk flips when a flight starts and flips back when wait1 resumes, so flyr is on for the
        // 0.4 s flight.
        animator.SetBool("flyr", awk);

    }
	
	
}
