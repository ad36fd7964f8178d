/*
 * Counts snowball hits on this trigger. The first three each slide the end object 0.2 further
 * along z. The fourth pushes this object away, hides end, adds score and counts down a shared
 * snowman counter, showing the victory objects when it reaches zero. Contact with "cube" ends the
 * level: it zeroes other scripts' speeds, plays a death animation, saves high score and level
 * progress to PlayerPrefs, resets the score and loads the menu scene. Meanwhile Update keeps end
 * drifting along its own z axis.
 */
using UnityEngine;
using System;
using System.Collections;


[Serializable]
public class movewhaleslideback : MonoBehaviour
{
    public GameObject     victorytext;
    public GameObject     dino;
    public GameObject     diodos;
    public GameObject     end;
    public GameObject     end2;
    public GameObject     sound2;
    /// <summary>
    /// Pushes left before the final hit, which sets it to -1 so that branch fires only once.
    /// </summary>
    private int times     = 3;
    
    public float speed   = 0.1f;
    
    // Use this for initialization
    public void Start ()
    {
    }
     
    // Update is called once per frame
    public void Update ()
    {
	end.transform.Translate(new Vector3(0, 0, speed * Time.deltaTime));
    }

    public IEnumerator OnTriggerEnter (Collider other)
    {if (other.name == "snowball" && times > 0) 
        {
	    
	    times = times - 1;
	    
	    other.collider.enabled = false;
	    other.renderer.enabled = false;
	    
	    // Started as its own coroutine so the slide runs while this handler waits.
	    StartCoroutine(Moveboxes());
            yield return new WaitForSeconds(1);
	    
	    other.collider.enabled = true;
	    other.renderer.enabled = true;
	}
	
	
	//End
	
	else 
	{
	if (other.name == "snowball" && times == 0) 
	{
	    times = times - 1;
     	    other.collider.enabled = false;
	    other.renderer.enabled = false;
	  
	    rigidbody.AddForce(Vector3.left * 120);
            audio.Play();
	    yield return new WaitForSeconds(1);
	    
	    end.SetActive( false );
	    
	    other.collider.enabled = true;
	    other.renderer.enabled = true;
	    SCORE.score = SCORE.score + 1;
	    
	    // Static counter shared with other scripts, and the victory branch runs only on the hit
	    // that brings it to zero.
	    countsnowman.metritis = countsnowman.metritis - 1;
	    if (countsnowman.metritis == 0)
	    {
	    diodos.SetActive(true);
	    victorytext.SetActive(true);
	    
	    SCORE.score = SCORE.score + 5;
	    
	    yield return new WaitForSeconds(1);
	    }
	}
	
        else if (other.name == "cube") 
        {
          burgertrigger.finito = true;
          sound2.SetActive(true);
          
	  movedino.speed = 0;
	  mousedown.speed = 0;
	  
          Handheld.Vibrate();
	  dino.animation.Play("Allosaurus_Die");
	  
          yield return new WaitForSeconds(2);
	  
	                if (highscoreintro.highscore1 < SCORE.score)
		{
			highscoreintro.highscore1 = SCORE.score;
			PlayerPrefs.SetFloat("highscore", highscoreintro.highscore1);        
		}
		
		// Application.loadedLevel is the current scene's build index, saved under "pistes" only
		// when it is higher than the stored value.
		if (highscoreintro.pistes1 < Application.loadedLevel)
		{
			highscoreintro.pistes1 = Application.loadedLevel;
			PlayerPrefs.SetFloat("pistes", highscoreintro.pistes1);
		}
		SCORE.score = 0;
	  
          Application.LoadLevel("menuburger");
        }
        
        }
    }
        
        public IEnumerator Moveboxes()
        {
	   float time22 = 10f; 
	   
	   float i22 = 0;
           float rate22= 1.0f/time22;
           
	   Vector3 endPos22 = new Vector3();
		endPos22 = end.transform.position;
		endPos22.z = end.transform.position.z + 0.2f;
		
	   // Each frame lerps from the current position toward the target by a growing t, so it closes
	   // in faster than linearly. Once t reaches 1, after about 0.67 s at rate 1.5, Lerp clamps
	   // and lands exactly on the target.
	   while (i22 < 1f)
           {
               i22 += Time.deltaTime * 1.5f; 
	       end.transform.position = Vector3.Lerp(end.transform.position, endPos22, i22); 
	       yield return null;
           }
	}
}
