/*
 * When burger_char enters, the script disables its own collider, plays its audio, increments
 * SCORE.score and burgertrigger.counteggs, sets the static startstop2 flag and destroys horse
 * after 0.9 seconds. FixedUpdate writes the flag to the startstop2 Animator bool every physics
 * step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ridehorse3 : MonoBehaviour
{

	public Quaternion originalRotationValue;
    [System.NonSerialized]
	public static Animator animatorgirl2;
	[System.NonSerialized]
	public static bool startstop2;
	public GameObject horse;

    public void Start ()
    {
    	animatorgirl2 = gameObject.GetComponent<Animator>();
		startstop2=false;
    }
    
    public void Update ()
    {
    
    }

    public void FixedUpdate ()
    {
    	animatorgirl2.SetBool("startstop2",startstop2);
    }

 public IEnumerator OnTriggerEnter(Collider other) {
     if(other.name == "burger_char")
     {
    	collider.enabled = false;
     	audio.Play();
    	SCORE.score += 1;
    	burgertrigger.counteggs+=1;
    	startstop2=true;
    
    	yield return new WaitForSeconds(0.9f); 
    
    	Destroy(horse);
     }
    }
}
