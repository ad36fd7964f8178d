/*
 * Runs a timed boss sequence as a coroutine: it freezes the shared oncollisionwoman.animatorgirl
 * animator, reveals six bun objects two seconds apart and, with each one, shows one of three cubes
 * picked at random. posx is redrawn for every step. At the end it hides bossbun and the cubes and
 * resumes the animator at speed 1.5.
 */
using UnityEngine;
using System;
using System.Collections;

[Serializable]
public class bosschoosebun2 : MonoBehaviour
{
	private float posx;
	public GameObject bun1;
	public GameObject bun2;
	public GameObject bun3;
	public GameObject bun4;
	public GameObject bun5;
	public GameObject bun6;
	public GameObject cube1;
	public GameObject cube2;
	public GameObject cube3;
	public GameObject bossbun;
	
	public IEnumerator Start()
	{
		// Integer overload with an exclusive max, so posx is a whole number from 1 to 8.
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(0.4f);
		// Speed 0 halts the animator until the last step sets it to 1.5.
		oncollisionwoman.animatorgirl.speed =0;
		yield return new WaitForSeconds(1);
		
		// Hiding all three first leaves exactly one cube visible after the branch.
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		// Buns are never turned off here, so they stay visible once shown.
		bun1.SetActive(true);
		// Values 1, 4 and 7 pick cube1 and 2, 5 and 8 pick cube2, so only 3 or 6 gives cube3; for
		// example, posx 5 shows cube2.
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(2);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		bun2.SetActive(true);
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(2);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		bun3.SetActive(true);
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(2);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		bun4.SetActive(true);
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(2);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		bun5.SetActive(true);
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		posx= UnityEngine.Random.Range(1,9);
		yield return new WaitForSeconds(2);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		bun6.SetActive(true);
		if (posx==1 || posx==4 || posx==7)
			cube1.SetActive(true);
		else if (posx==2 || posx==5 || posx==8)
			cube2.SetActive(true);
		else
			cube3.SetActive(true);
		
		
		bossbun.SetActive(false);
		cube1.SetActive(false);
		cube2.SetActive(false);
		cube3.SetActive(false);
		oncollisionwoman.animatorgirl.speed=1.5f;
		
	}
	
	public void Update()
	{
		
	}
}
