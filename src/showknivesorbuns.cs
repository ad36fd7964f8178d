/*
 * Randomly activates either the bun or the knife once at start, each equally likely.
 */
using System;
using UnityEngine;

[Serializable]
public class showknivesorbuns : MonoBehaviour
{
	private float posx;

	private float posy;

	private float iliko;

	public GameObject bun;

	public GameObject knife;

	public showknivesorbuns()
	{
	}

	public virtual void Start()
	{
		// Integer Range excludes 9, giving 1 to 8: odd activates the bun, even the knife.
		posx = UnityEngine.Random.Range(1, 9);
		if (posx == 1 || posx == 3 || posx == 5 || posx == 7)
		{
			bun.SetActive(true);
		}
		else if (posx == 2 || posx == 4 || posx == 6 || posx == 8)
		{
			knife.SetActive(true);
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
