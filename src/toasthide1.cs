/*
 * Whenever a collider tagged "woman" enters the trigger, one of the three spatula objects is
 * hidden at random and the other two are shown.
 */
using System;
using UnityEngine;

[Serializable]
public class toasthide1 : MonoBehaviour
{
	private float posx;

	public GameObject spatula1;

	public GameObject spatula2;

	public GameObject spatula3;

	public toasthide1()
	{
	}

	public virtual void OnTriggerEnter(Collider other)
	{
		if (other.tag == "woman")
		{
			// The integer Range returns 1 to 8, so spatula1 and spatula2 are each hidden with odds
			// 3/8, and spatula3 with odds 2/8.
			posx = UnityEngine.Random.Range(1, 9);
			if (posx == 1 || posx == 3 || posx == 6)
			{
				spatula1.SetActive(false);
				spatula2.SetActive(true);
				spatula3.SetActive(true);
			}
			else if (posx == 2 || posx == 5 || posx == 7)
			{
				spatula1.SetActive(true);
				spatula2.SetActive(false);
				spatula3.SetActive(true);
			}
			else if (posx == 4 || posx == 8 || posx == 9)
			{
				spatula1.SetActive(true);
				spatula2.SetActive(true);
				spatula3.SetActive(false);
			}
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
