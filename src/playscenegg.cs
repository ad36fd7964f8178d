/*
 * Start runs a short timed reveal: at two seconds boom1 appears, 0.2 seconds later egg1 is hidden
 * and dino1 shown, and at about 7.2 seconds the menuburger scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playscenegg : MonoBehaviour
{
	public GameObject boom1;
	public GameObject egg1;
	public GameObject dino1;

   public IEnumerator Start() {
   		yield return new WaitForSeconds(2);
   		boom1.active=true;
   		yield return new WaitForSeconds(0.2f);
		egg1.active=false;
		dino1.active=true;
    	yield return new WaitForSeconds(5);
    	Application.LoadLevel("menuburger");
   
    }

    public void Update ()
    {
    
    }
}
