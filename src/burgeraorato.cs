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
	
	public void Start()
	{
		
	}
	
	public IEnumerator Timeraorato()
	{
		yield return new WaitForSeconds(1.2f);
		aorato.SetActive(true);
		orato.SetActive(false);
	}
	
	public void Update()
	{
		if (tomato)
		{
			StartCoroutine(Timeraorato());
		}
		else
		{
			aorato.SetActive(false);
			orato.SetActive(true);
		}
	}
}
