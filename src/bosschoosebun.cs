/*
 * Runs a one-shot timed sequence at start: after 0.5 seconds it freezes the shared animator
 * oncollisionwoman.animatorgirl by setting its speed to 0, then over six one-second steps
 * activates two of each group of three buns (1–3, 4–6, up to 16–18), hides bossbun, and resumes
 * the animator at speed 1.5. Each step draws a fresh random number to decide which bun of the
 * group stays hidden.
 */
using UnityEngine;
using System.Collections;

public class bosschoosebun : MonoBehaviour {
	private float posx;
	public GameObject bun1;
	public GameObject bun2;
	public GameObject bun3;
	public GameObject bun4;
	public GameObject bun5;
	public GameObject bun6;
	public GameObject bun7;
	public GameObject bun8;
	public GameObject bun9;
	public GameObject bun10;
	public GameObject bun11;
	public GameObject bun12;
	public GameObject bun13;
	public GameObject bun14;
	public GameObject bun15;
	public GameObject bun16;
	public GameObject bun17;
	public GameObject bun18;
	public GameObject bossbun;
	
	public bosschoosebun(){
		
	}
	
	public IEnumerator Start(){
		// Integer Random.Range excludes the max, so posx is 1 to 8; 1, 4 and 7 leave the first bun
		// hidden, 2, 5 and 8 the second, and only 3 or 6 the third, so the third bun stays hidden
		// with a 2-in-8 chance against 3-in-8 for each of the others.
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (0.5f);
		oncollisionwoman.animatorgirl.speed=0;
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun2.SetActive(true);
			bun3.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun1.SetActive(true);
			bun3.SetActive(true);
		}
		else
		{
			bun1.SetActive(true);
			bun2.SetActive(true);
		}
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun5.SetActive(true);
			bun6.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun4.SetActive(true);
			bun6.SetActive(true);
		}
		else
		{
			bun4.SetActive(true);
			bun5.SetActive(true);
		}
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun8.SetActive(true);
			bun9.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun7.SetActive(true);
			bun9.SetActive(true);
		}
		else
		{
			bun7.SetActive(true);
			bun8.SetActive(true);
		}
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun11.SetActive(true);
			bun12.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun10.SetActive(true);
			bun12.SetActive(true);
		}
		else
		{
			bun10.SetActive(true);
			bun11.SetActive(true);
		}
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun14.SetActive(true);
			bun15.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun13.SetActive(true);
			bun15.SetActive(true);
		}
		else
		{
			bun13.SetActive(true);
			bun14.SetActive(true);
		}
		posx=Random.Range(1, 9);
		yield return new WaitForSeconds (1);
		if( posx == 1 || posx == 4 || posx == 7)
		{
			bun17.SetActive(true);
			bun18.SetActive(true);
		}
		else if( posx == 2 || posx == 5 || posx == 8)
		{
			bun16.SetActive(true);
			bun18.SetActive(true);
		}
		else
		{
			bun16.SetActive(true);
			bun17.SetActive(true);
		}
		
		// bossbun is hidden only after all six groups are shown, about 6.5 seconds after Start.
		bossbun.SetActive(false);

		oncollisionwoman.animatorgirl.speed=1.5f;
	}
	
	public void Update(){
		
	}
	
	public void Main () {}
}
