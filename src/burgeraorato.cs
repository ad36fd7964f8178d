/*
 * While the static tomato flag is set, this swaps orato for aorato after 1.2 seconds. Clearing the
 * flag shows orato again at once and resets waiting.
 */
using System;
using System.Collections;
using UnityEngine;

[Serializable]
public class burgeraorato : MonoBehaviour
{
	[NonSerialized]
	public static bool tomato;
	private float posx;
	private float posy;
	private float iliko;
	public GameObject orato;
	public GameObject aorato;
	private bool waiting;
	
	public void Start()
	{
		
	}
	
	public IEnumerator Timeraorato()
	{
		yield return new WaitForSeconds(1.2f);
		// Skips the swap if tomato was cleared meanwhile, since Update then resets waiting.
		if (!waiting) yield break;
		aorato.SetActive(true);
		orato.SetActive(false);
	}
	
	public void Update()
	{
		if (tomato)
		{
			if (!waiting)
			{
				waiting = true;
				StartCoroutine(Timeraorato());
			}
		}
		else
		{
			waiting = false;
			aorato.SetActive(false);
			orato.SetActive(true);
		}
	}
}
