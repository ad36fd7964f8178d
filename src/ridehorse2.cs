/*
 * When burger_char enters this trigger, the script disables its own collider so it cannot fire
 * again, plays its audio, increments SCORE.score and burgertrigger.counteggs, sets the static
 * startstop3 flag and destroys horse 0.9 seconds later. FixedUpdate pushes that flag into the
 * startstop3 Animator bool every physics step.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ridehorse2 : MonoBehaviour
{

	public Quaternion originalRotationValue;
    [System.NonSerialized]
	public static Animator animatorgirl2;
	[System.NonSerialized]
	public static bool startstop3;
	public GameObject horse;

    public void Start ()
    {
    	animatorgirl2 = gameObject.GetComponent<Animator>();
		startstop3=false;
    }
    
    public void Update ()
    {
    
    }

    public void FixedUpdate ()
    {
    	animatorgirl2.SetBool("startstop3",startstop3);
    }

 public IEnumerator OnTriggerEnter(Collider other) {
     if(other.name == "burger_char")
     {
    	collider.enabled = false;
     	audio.Play();
    	SCORE.score += 1;
    	burgertrigger.counteggs+=1;
    	startstop3=true;
    
    	yield return new WaitForSeconds(0.9f); 
    
    	Destroy(horse);
     }
    }
}
