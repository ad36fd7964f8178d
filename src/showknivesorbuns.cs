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
		posx = UnityEngine.Random.Range(1, 9);
		if ((double)posx == 1.0 || (double)posx == 3.0 || (double)posx == 5.0 || (double)posx == 7.0)
		{
			bun.SetActive(true);
		}
		else if ((double)posx == 2.0 || (double)posx == 4.0 || (double)posx == 6.0 || (double)posx == 8.0)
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
