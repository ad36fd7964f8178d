/*
 * Activates one group of four toasters at scene start, picked by a single roll.
 */
using System;
using UnityEngine;

[Serializable]
public class randomtostieres : MonoBehaviour {
	private float posx;

	public GameObject toast1;

	public GameObject toast2;

	public GameObject toast3;

	public GameObject toast4;

	public GameObject toast5;

	public GameObject toast6;

	public GameObject toast7;

	public GameObject toast8;

	public virtual void Start()
	{
		// The roll is 1 to 15. Odd 1 to 7 show toast1 to toast4, and even 2 to 8 show toast5 to
		// toast8. Odd 9 to 15 show toast1, toast2, toast5 and toast6, and even 10 to 14 show
		// toast3, toast4, toast7 and toast8. Example: roll 11 shows toast1, toast5, toast2 and
		// toast6.
		posx = UnityEngine.Random.Range(1, 16);
		if (posx == 1f || posx == 3f || posx == 5f || posx == 7f)
		{
			toast1.SetActive(true);
			toast2.SetActive(true);
			toast3.SetActive(true);
			toast4.SetActive(true);
		}
		else if (posx == 2f || posx == 4f || posx == 6f || posx == 8f)
		{
			toast5.SetActive(true);
			toast6.SetActive(true);
			toast7.SetActive(true);
			toast8.SetActive(true);
		}
		else if (posx == 9f || posx == 11f || posx == 13f || posx == 15f)
		{
			toast1.SetActive(true);
			toast5.SetActive(true);
			toast2.SetActive(true);
			toast6.SetActive(true);
		}
		else if (posx == 10f || posx == 12f || posx == 14f || posx == 16f)
		{
			toast3.SetActive(true);
			toast7.SetActive(true);
			toast4.SetActive(true);
			toast8.SetActive(true);
		}
	}
}
