/*
 * Activates one of four fixed groups of five toast objects at scene start, chosen by a single
 * roll.
 */
using System;
using UnityEngine;

[Serializable]
public class randomspatoules : MonoBehaviour {
	private float posx;

	public GameObject toast1;

	public GameObject toast2;

	public GameObject toast3;

	public GameObject toast4;

	public GameObject toast5;

	public GameObject toast6;

	public GameObject toast7;

	public GameObject toast8;

	public GameObject toast9;

	public GameObject toast10;

	public GameObject toast11;

	public GameObject toast12;

	public GameObject toast13;

	public GameObject toast14;

	public GameObject toast15;

	public GameObject toast16;

	public virtual void Start()
	{
		// posx is an integer from 1 to 15. Odd 1 to 7 enable toast1 to toast5, and even 2 to 8
		// enable toast9 to toast13. Odd 9 to 15 mix toast1, toast2 and toast3 with toast9 and
		// toast10, and even 10 to 14 enable toast5, toast6, toast7, toast13 and toast14. Example:
		// roll 12 shows toast5, toast13, toast6, toast14 and toast7.
		posx = UnityEngine.Random.Range(1, 16);
		if (posx == 1f || posx == 3f || posx == 5f || posx == 7f)
		{
			toast1.SetActive(true);
			toast2.SetActive(true);
			toast3.SetActive(true);
			toast4.SetActive(true);
			toast5.SetActive(true);
		}
		else if (posx == 2f || posx == 4f || posx == 6f || posx == 8f)
		{
			toast9.SetActive(true);
			toast10.SetActive(true);
			toast11.SetActive(true);
			toast12.SetActive(true);
			toast13.SetActive(true);
		}
		else if (posx == 9f || posx == 11f || posx == 13f || posx == 15f)
		{
			toast1.SetActive(true);
			toast9.SetActive(true);
			toast2.SetActive(true);
			toast10.SetActive(true);
			toast3.SetActive(true);
		}
		else if (posx == 10f || posx == 12f || posx == 14f || posx == 16f)
		{
			toast5.SetActive(true);
			toast13.SetActive(true);
			toast6.SetActive(true);
			toast14.SetActive(true);
			toast7.SetActive(true);
		}
	}
}
