/*
 * Places ingredient objects at random spots when the scene starts. For each slot it rolls a
 * column, then a row, then which of three objects (egg, cheese or pikla) to move there; the other
 * two objects of that slot are not moved. Start fills two slots that use a random x column. Main
 * fills four more slots at a fixed x, each at its own z. posx, posy and iliko are shared scratch
 * fields that every roll reuses.
 */
using System;
using UnityEngine;

[Serializable]
public class randomilika : MonoBehaviour {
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

	public GameObject egg4;

	public GameObject cheese4;

	public GameObject pikla4;

	public GameObject egg5;

	public GameObject cheese5;

	public GameObject pikla5;

	public GameObject egg6;

	public GameObject cheese6;

	public GameObject pikla6;

	public virtual void Start()
	{
		// posx first holds an integer roll from 0 to 5 and is then overwritten with a coordinate,
		// so the test must come before the overwrite. Rolls 0, 2 and 4 give x 1028.2, and rolls 1,
		// 3 and 5 give x 1051.9, an even split.
		posx = UnityEngine.Random.Range(0, 6);
		if (posx == 0f || posx == 2f || posx == 4f || posx == 6f)
		{
			posx = 1028.2f;
		}
		else
		{
			posx = 1051.9f;
		}
		// The roll is 0 to 7: 0, 3 and 6 pick y 5.188; 1, 4 and 7 pick 3.8988; 2 and 5 pick
		// 1.9364. So the 1.9364 row comes up 2 times in 8 and the others 3 times in 8.
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		// The same 3/3/2 split picks the object: egg for 0, 3 or 6, cheese for 1, 4 or 7, and
		// pikla for 2 or 5. Example: posx roll 3, posy roll 4 and iliko roll 5 move pikla to
		// (1051.9, 3.8988, 21.022).
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg.transform.position = new Vector3(posx, posy, 21.022f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese.transform.position = new Vector3(posx, posy, 21.022f);
		}
		else
		{
			pikla.transform.position = new Vector3(posx, posy, 21.022f);
		}
		// The second slot repeats the same rolls independently, at z 80.914, using egg2, cheese2
		// and pikla2.
		posx = UnityEngine.Random.Range(0, 6);
		if (posx == 0f || posx == 2f || posx == 4f || posx == 6f)
		{
			posx = 1028.2f;
		}
		else
		{
			posx = 1051.9f;
		}
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg2.transform.position = new Vector3(posx, posy, 80.914f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese2.transform.position = new Vector3(posx, posy, 80.914f);
		}
		else
		{
			pikla2.transform.position = new Vector3(posx, posy, 80.914f);
		}
	}

	/// <summary>
	/// Fills four more slots by rolling only the row and the object. x is always 1039.7, and the z
	/// values 52.74, 63.393, 90.987 and 35.445 set each slot's depth.
	/// </summary>
	public virtual void Main()
	{
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg3.transform.position = new Vector3(1039.7f, posy, 52.74f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese3.transform.position = new Vector3(1039.7f, posy, 52.74f);
		}
		else
		{
			pikla3.transform.position = new Vector3(1039.7f, posy, 52.74f);
		}
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg4.transform.position = new Vector3(1039.7f, posy, 63.393f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese4.transform.position = new Vector3(1039.7f, posy, 63.393f);
		}
		else
		{
			pikla4.transform.position = new Vector3(1039.7f, posy, 63.393f);
		}
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg5.transform.position = new Vector3(1039.7f, posy, 90.987f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese5.transform.position = new Vector3(1039.7f, posy, 90.987f);
		}
		else
		{
			pikla5.transform.position = new Vector3(1039.7f, posy, 90.987f);
		}
		posy = UnityEngine.Random.Range(0, 8);
		if (posy == 0f || posy == 3f || posy == 6f)
		{
			posy = 5.188f;
		}
		else if (posy == 1f || posy == 4f || posy == 7f)
		{
			posy = 3.8988f;
		}
		else
		{
			posy = 1.9364f;
		}
		iliko = UnityEngine.Random.Range(0, 8);
		if (iliko == 0f || iliko == 3f || iliko == 6f)
		{
			egg6.transform.position = new Vector3(1039.7f, posy, 35.445f);
		}
		else if (iliko == 1f || iliko == 4f || iliko == 7f)
		{
			cheese6.transform.position = new Vector3(1039.7f, posy, 35.445f);
		}
		else
		{
			pikla6.transform.position = new Vector3(1039.7f, posy, 35.445f);
		}
	}
}
