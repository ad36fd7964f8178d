/*
 * When burger_char enters this trigger, the script disables its own collider so it cannot fire
 * again, plays its audio, increments SCORE.score and burgertrigger.counteggs, raises the static
 * startstop flag and destroys horse 0.9 seconds later. FixedUpdate copies that flag into the
 * Animator bool of the same name every physics step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ridehorse : MonoBehaviour
{

	public Quaternion originalRotationValue;
    [System.NonSerialized]
	public static Animator animatorgirl;
	[System.NonSerialized]
	public static bool startstop;
	public GameObject horse;

    public void Start ()
    {
    	animatorgirl = gameObject.GetComponent<Animator>();
		startstop=false;
    }
    
    public void Update ()
    {
    
    }

    public void FixedUpdate ()
    {
    	animatorgirl.SetBool("startstop",startstop);
    }

 public IEnumerator OnTriggerEnter(Collider other) {
     if(other.name == "burger_char")
     {
    	collider.enabled = false;
     	audio.Play();
    	SCORE.score += 1;
    	burgertrigger.counteggs+=1;
    	startstop=true;
    
    	yield return new WaitForSeconds(0.9f); 
    
    	Destroy(horse);
     }
    }
}
