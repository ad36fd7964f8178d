/*
 * Pushes six objects along z in steps: Start waits, then launches Moveboxes four times, and each
 * run eases all six 0.3 units further along z from where they are at that moment.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class snoweggsmoveboxes : MonoBehaviour
{
	
    public GameObject numb1;
    public GameObject numb2;
    public GameObject numb3;
    public GameObject numb4;
    public GameObject numb5;
    public GameObject numb6;

 public IEnumerator Start() {
   
    // The waits run one after another, so moves begin at about 3, 11, 27 and 51 seconds; each move
    // finishes in under a second, so runs do not overlap and the total shift is 1.2 units.
    yield return new WaitForSeconds(3);
    StartCoroutine(Moveboxes());
	yield return new WaitForSeconds(8);
    StartCoroutine(Moveboxes());
    yield return new WaitForSeconds(16);
    StartCoroutine(Moveboxes());
     yield return new WaitForSeconds(24);
    StartCoroutine(Moveboxes());
    }

     public IEnumerator Moveboxes() {
        float time = 10f;
        float i = 0;
        float rate = 1/time;
        
          Vector3 endPos1=new Vector3();
        	Vector3 endPos2=new Vector3();
        	Vector3 endPos3=new Vector3();
        	Vector3 endPos4=new Vector3();
        	Vector3 endPos5=new Vector3();
        	Vector3 endPos6=new Vector3();
        	Vector3 startPos2=new Vector3();
        	
        	startPos2=numb1.transform.position;
        	// Targets are captured once at the start of the run, each 0.3 above the object's
        	// current z with x and y unchanged.
        	endPos1=numb1.transform.position;
        	endPos1.z=numb1.transform.position.z+0.3f;
        	endPos2=numb2.transform.position;
        	endPos2.z=numb2.transform.position.z+0.3f;
        	endPos3=numb3.transform.position;
        	endPos3.z=numb3.transform.position.z+0.3f;
        	endPos4=numb4.transform.position;
        	endPos4.z=numb4.transform.position.z+0.3f;
        	endPos5=numb5.transform.position;
        	endPos5.z=numb5.transform.position.z+0.3f;
        	endPos6=numb6.transform.position;
        	endPos6.z=numb6.transform.position.z+0.3f;
        	while (i < 1.0f) {

            	// i grows by 1.5 per second, so the loop ends after about 0.67 seconds; lerping
            	// from the current position with a growing t eases the motion, and the final step
            	// clamps t to 1 and lands exactly on the target.
            	i += Time.deltaTime * 1.5f;
            	numb1.transform.position = Vector3.Lerp(numb1.transform.position,endPos1,i);
            	numb2.transform.position = Vector3.Lerp(numb2.transform.position,endPos2,i);
            	numb3.transform.position = Vector3.Lerp(numb3.transform.position,endPos3,i);
            	numb4.transform.position = Vector3.Lerp(numb4.transform.position,endPos4,i);
            	numb5.transform.position = Vector3.Lerp(numb5.transform.position,endPos5,i);
            	numb6.transform.position = Vector3.Lerp(numb6.transform.position,endPos6,i);
            	yield return null;
       		}  
     }
    
}
