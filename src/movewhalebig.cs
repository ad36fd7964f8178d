/*
 * Moves this object along its local z axis each frame and steers a second object, Bunup, by
 * setting its rotation and position. Update turns Bunup to one of two fixed rotations when this
 * object passes set z or y bounds. A trigger contact with "Cube" or "Cube2" applies a random
 * quarter turn to the angle kept in x1, snaps Bunup onto fixed y and z values, then turns Bunup to
 * that angle, while "Cube180" adds a half turn. The first two snowball hits shrink this object,
 * and the third shows the victory objects, pushes this object and adds a score bonus.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class movewhalebig : MonoBehaviour
{
    /// <summary>
    /// Count of snowball hits so far: the shrink branch runs at 0 or 1 and the victory branch at 2,
    /// and from 3 on a snowball hit changes nothing.
    /// </summary>
    public int         times1 = 0;
    /// <summary>
    /// Amount taken off the base scale at the next shrink, raised by 0.1 after each one.
    /// </summary>
    private float      times2 = 0.025f;
    
    public GameObject victorytext;
    public GameObject Bunup;
    public GameObject diodos;
    
    /// <summary>
    /// Static, so every instance moves at the same rate and other code can change it through the
    /// class.
    /// </summary>
    [NonSerialized]
    public static float speed = 0.4f;
    public float       speedy = 0;
    
    
    /// <summary>
    /// Bunup's x rotation in degrees, which the wrap-around steps below keep at 0, 90, 180 or 270.
    /// </summary>
    float x1 = 90;
    float x2;
    
    /// <summary>
    /// World-space bounds that Update checks against this object's position.
    /// </summary>
    public float       z1    = -1.38f;
    public float       z2    =  1.5f;
    public float       y1    = -0.65f;
    public float       y2    =  0.65f;
    
    
    public void Start()
    {
    }
    
    // Update is called once per frame
    public void Update()
    {
        // Negative, so the object travels toward decreasing local z, and scaling by Time.deltaTime
        // makes the rate per second rather than per frame.
        transform.Translate(new Vector3(0, 0, -speed * Time.deltaTime));
        
        if (transform.position.z < z1) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 180, 90);
        else if (transform.position.z > z2) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 0, 270);
        
        
        // The y checks run after the z checks, so when both are out of range the y result is the
        // rotation that stays.
        if (transform.position.y < y1) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 180, 90);
        else if (transform.position.y > y2) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 0, 270);
    }
    
    
    
    /// <summary>
    /// Returning IEnumerator lets Unity run this trigger handler as a coroutine, so the branches
    /// below can pause with yield.
    /// </summary>
    public IEnumerator OnTriggerEnter (Collider other)

    {
	
	if ((other.name == "Cube" || other.name == "Cube2")) 
	{
	  
	  // The int overload excludes the upper bound, so x2 is 1 to 5: the three odd values give a
	  // +90 turn and the two even values a -90 turn.
	  x2 = UnityEngine.Random.Range(1, 6);
	  
	  if (x2==1 || x2==3 || x2==5)
	  {
	    x1 = x1 + 90;
	  }
	  
	  else
	  {
	    x1 = x1 - 90;
	  }
	  
	  // Folds the angle back into 0..270, for example 270 + 90 = 360 becomes 0 and 0 - 90 = -90
	  // becomes 270.
	  if (x1 == 360)
	  {
	    x1 = 0;
	  }
	  
	  else if (x1 == -90)
	  {
	    x1 = 270;
	  }	  
	  
	  else if (x1 == -180)
	  {
	    x1  = 180;
	  }
	  
	  else if (x1 == -270)
	  {
	    x1 = 90;
	  }
	   
	  else if (x1 == -360)
	  {
	    x1 = 0;   
	  }
	  
	  // At 0 or 180 degrees Bunup's y is snapped to the set value of whichever of five bands it
	  // lies in, for example y = -0.2 lies in (-0.305, -0.06) and becomes -0.163. A y exactly on a
	  // band edge is left as it is because every test is strict.
	  if ( x1 == 0 || x1 == 180 )
	  {
	     if (Bunup.transform.position.y > -0.554f && Bunup.transform.position.y < -0.305f)
	     {
		  float height22 = -0.412f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.y = height22;
		  Bunup.transform.position = pos22;  
	     }
	    
	    else if (Bunup.transform.position.y > -0.305f && Bunup.transform.position.y < -0.06f)
	    {
                  float height22 = -0.163f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.y = height22;
		  Bunup.transform.position = pos22;  
	    }
	    
	    else if (Bunup.transform.position.y > -0.06f && Bunup.transform.position.y < 0.1906f)
	    {
                  float height22 = 0.083f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.y = height22;
		  Bunup.transform.position = pos22;  
	    }
	    
	    else if (Bunup.transform.position.y > 0.1906f && Bunup.transform.position.y < 0.433f)
	    {
		  float height22 = 0.35f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.y = height22;
		  Bunup.transform.position = pos22;  
	    }
	    
	    else if (Bunup.transform.position.y > 0.433f && Bunup.transform.position.y < 0.695f)
	    {
		  float height22 = 0.567f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.y = height22;
		  Bunup.transform.position = pos22;  
	    }
	  }
	// Outside z of ±1.5 only a rotation is set; otherwise Bunup's z is snapped into one of ten
	// bands in the same way as y above.
	if (transform.position.z < -1.5f) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 180, 90);
        else if (transform.position.z > 1.5f) 
	            Bunup.transform.eulerAngles = new Vector3( 0, 0, 270);
	else
	{
	          
	    if (Bunup.transform.position.z > -1.461f && Bunup.transform.position.z < -1.202f)
	    {
		  
		  float height22 = -1.342f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
		           
	    }
	    
	    else if (Bunup.transform.position.z > -1.202f && Bunup.transform.position.z < -0.961f)
	    {
		   	  float height22 = -1.051f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22;  
	    }
	    
	    else if (Bunup.transform.position.z > -0.961f && Bunup.transform.position.z < -0.685f)
	    {
	
		 float height22 = -0.799f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    }
	    
	    else if (Bunup.transform.position.z > -0.685f && Bunup.transform.position.z < -0.42f)
	    {
		   float height22 = -0.524f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    }
	    
	    else if (Bunup.transform.position.z > -0.42f && Bunup.transform.position.z < -0.149f)
	    {
		  float height22 = -0.265f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	          
	    }
	    
	    else if (Bunup.transform.position.z > -0.149f && Bunup.transform.position.z < 0.13f)
	    {
		  float height22 = 0.009f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    }
	    
	    else if (Bunup.transform.position.z > 0.13f && Bunup.transform.position.z < 0.388f)
	    {
		   float height22 = 0.267f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    } 
	    
	    else if (Bunup.transform.position.z > 0.388f && Bunup.transform.position.z < 0.659f)
	    {
		  float height22 = 0.533f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    }
	    
	    else if (Bunup.transform.position.z > 0.659f && Bunup.transform.position.z < 0.922f)
	    {
		   float height22 = 0.809f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    }
	    
	    else if (Bunup.transform.position.z > 0.922f && Bunup.transform.position.z < 1.207f)
	    {
		  float height22 = 1.067923f;
		  Vector3 pos22 = Bunup.transform.position;
		  pos22.z = height22;
		  Bunup.transform.position = pos22; 
	    } 
	  }
	    // Runs after either branch above, so after a Cube hit Bunup always ends with rotation (x1,
	    // 0, 270).
	    Bunup.transform.eulerAngles = new Vector3( x1, 0, 270);
	}
	
	if (other.name == "Cube180")
	{
	    // Half turn, with 360 wrapped to 0 and 450 to 90, for example 270 + 180 = 450 becomes 90.
	    x1 = x1 + 180;
	    if (x1 == 360)
	    {
	       x1 = 0;
	    }
	  
	    else if (x1 == 450)
	    {
	       x1 = 90;
	    }
	    else if (x1 == -90)
	    {
	       x1 = 270;
	    }	  
	    
	    else if (x1 == -180)
	    {
	       x1  = 180;
	    }
	  
	    else if (x1 == -270)
	    {
	       x1 = 90;
	    }
	   
	    else if (x1 == -360)
	    {
	       x1 = 0;   
	     }
	     Bunup.transform.eulerAngles = new Vector3( x1, 0, 270);
	}
	
	
        else if (other.name == "snowball" && times1 == 2)
        {
	    // Raising times1 to 3 makes this the last snowball hit that has any effect.
	    times1 = times1 + 1;
	    diodos.SetActive(true);
	    victorytext.SetActive(true);
	    // rigidbody and audio are the component shortcuts on this GameObject.
	    rigidbody.AddForce(Vector3.right * 30);
            audio.Play();
	    
	    SCORE.score = SCORE.score + 5;
	    
	    yield return new WaitForSeconds(1);
         }

        else if (other.name == "snowball" && times1 < 3)
        {
    	    // The snowball is hidden and its collider turned off for one second, so it cannot
    	    // trigger again during the wait, then both are restored.
    	    other.collider.enabled = false;
	    other.renderer.enabled = false;
	    times1 = times1 + 1;
	    
	    // The first hit gives 0.1522089 - 0.025 = 0.1272089 and the second gives 0.1522089 - 0.125
	    // = 0.0272089.
	    gameObject.transform.localScale = new Vector3(0.1522089f-times2, 0.1522089f-times2, 0.1522089f-times2);
	    times2 = times2 + 0.1f;
	    audio.Play();
	    
	    yield return new WaitForSeconds(1);
	    
	    other.collider.enabled = true;
	    other.renderer.enabled = true;
        }
    }
}
