/*
 * Other code sets the static shake to 1; Update then starts shake1, which plays the camerashake
 * animation and sets shake back to 0 after one second.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class shakecameraanim : MonoBehaviour
{
	[System.NonSerialized]
	public static int shake;

    public void Start ()
    {
    	shake=0;
    }
    

    	public void Update ()
    	{
    		if (shake == 1)StartCoroutine(shake1());
    
    	}

  public IEnumerator shake1() {
    	animation.Play("camerashake");
    	yield return new WaitForSeconds(1);
    	shake=0;
    
    }
}
