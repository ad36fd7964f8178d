/*
 * Toggles the renderer on and off every 0.2 seconds forever, started once from Start, so the
 * object blinks 2.5 times per second.
 */
using UnityEngine;
using System.Collections;

public class blinktext : MonoBehaviour {
	
	private bool displayLabel;
	
	public blinktext (){
		
	}
	
	public void Start (){
		StartCoroutine(FlashLabel());
	}
	
	public IEnumerator FlashLabel (){
		while(true)
		{
			renderer.enabled=true;
			yield return new WaitForSeconds (0.2f);
			renderer.enabled=false;
			yield return new WaitForSeconds (0.2f);
			
		}
	}
	
	public void Main () {}
}
