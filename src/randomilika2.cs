/*
 * Reveals exactly one of nine objects at scene start, chosen by a single roll. The objects are
 * expected to start inactive, since SetActive(true) only shows them.
 */
using System;
using UnityEngine;

[Serializable]
public class randomilika2 : MonoBehaviour {
	private float posx;

	private float posy;

	private float iliko;

	public GameObject egg;

	public GameObject cheese;

	public GameObject pikla;

	public GameObject egg2;

	public GameObject cheese2;

	public GameObject pikla2;

	public GameObject egg3;

	public GameObject cheese3;

	public GameObject pikla3;

	public virtual void Start()
	{
		// posx takes an integer from 1 to 35. Each of those values appears in exactly one branch,
		// so exactly one object is activated and the rest keep their scene state. Example: roll 19
		// activates cheese, and roll 28 activates egg3.
		posx = UnityEngine.Random.Range(1, 36);
		if (posx == 1f || posx == 10f || posx == 27f || posx == 36f)
		{
			egg.SetActive(true);
		}
		else if (posx == 2f || posx == 11f || posx == 19f || posx == 35f)
		{
			cheese.SetActive(true);
		}
		else if (posx == 3f || posx == 12f || posx == 20f || posx == 34f)
		{
			pikla.SetActive(true);
		}
		else if (posx == 4f || posx == 13f || posx == 21f || posx == 33f)
		{
			egg2.SetActive(true);
		}
		else if (posx == 5f || posx == 14f || posx == 22f || posx == 32f)
		{
			cheese2.SetActive(true);
		}
		else if (posx == 6f || posx == 15f || posx == 23f || posx == 31f)
		{
			pikla2.SetActive(true);
		}
		else if (posx == 7f || posx == 16f || posx == 24f || posx == 30f)
		{
			pikla3.SetActive(true);
		}
		else if (posx == 8f || posx == 17f || posx == 25f || posx == 29f)
		{
			cheese3.SetActive(true);
		}
		else if (posx == 9f || posx == 18f || posx == 26f || posx == 28f)
		{
			egg3.SetActive(true);
		}
	}
}
