/*
 * Reveals one of six inactive ingredient objects at scene start, picked by a single roll.
 */
using System;
using UnityEngine;

[Serializable]
public class randomylikatable2patomata : MonoBehaviour {
	private float posx;

	private float posy;

	private float iliko;

	public GameObject egg;

	public GameObject cheese;

	public GameObject pikla;

	public GameObject egg2;

	public GameObject cheese2;

	public GameObject pikla2;

	public virtual void Start()
	{
		// The roll is 1 to 23 and is grouped by its remainder mod 6: 1 gives egg, 2 cheese, 3
		// pikla, 4 egg2, 5 cheese2 and 0 pikla2. Example: roll 17 leaves remainder 5 and shows
		// cheese2.
		posx = UnityEngine.Random.Range(1, 24);
		if (posx == 1f || posx == 7f || posx == 13f || posx == 19f)
		{
			egg.SetActive(true);
		}
		else if (posx == 2f || posx == 8f || posx == 14f || posx == 20f)
		{
			cheese.SetActive(true);
		}
		else if (posx == 3f || posx == 9f || posx == 15f || posx == 21f)
		{
			pikla.SetActive(true);
		}
		else if (posx == 4f || posx == 10f || posx == 16f || posx == 22f)
		{
			egg2.SetActive(true);
		}
		else if (posx == 5f || posx == 11f || posx == 17f || posx == 23f)
		{
			cheese2.SetActive(true);
		}
		else if (posx == 6f || posx == 12f || posx == 18f || posx == 24f)
		{
			pikla2.SetActive(true);
		}
	}
}
