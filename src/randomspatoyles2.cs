/*
 * Activates two of the three spatulas at scene start from a single roll.
 */
using System;
using UnityEngine;

[Serializable]
public class randomspatoyles2 : MonoBehaviour {
	private float posx;

	public GameObject spatula1;

	public GameObject spatula2;

	public GameObject spatula3;

	public virtual void Start()
	{
		// The roll is 1 to 8: 1, 3 or 6 give spatulas 1 and 2; 2, 5 or 7 give 1 and 3; 4 or 8 give
		// 3 and 2.
		posx = UnityEngine.Random.Range(1, 9);
		if (posx == 1f || posx == 3f || posx == 6f)
		{
			spatula1.SetActive(true);
			spatula2.SetActive(true);
		}
		else if (posx == 2f || posx == 5f || posx == 7f)
		{
			spatula1.SetActive(true);
			spatula3.SetActive(true);
		}
		else if (posx == 4f || posx == 8f || posx == 9f)
		{
			spatula3.SetActive(true);
			spatula2.SetActive(true);
		}
	}
}
