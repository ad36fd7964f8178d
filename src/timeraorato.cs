/*
 * Counts a shared static time down from 4 seconds and shows it rounded to whole seconds in the
 * Text on this GameObject. Once time reaches zero, it clears burgeraorato.tomato every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class timeraorato : MonoBehaviour
{
	[NonSerialized]
	public static int score;

	[NonSerialized]
	public static float time;

	private Text text;

	public timeraorato()
	{
	}

	public virtual void Start()
	{
		text = (Text) GetComponent(typeof(Text));
		time = 4f;
	}

	public virtual void Update()
	{
		time -= Time.deltaTime;
		text.text = "Time : " + time.ToString("0");
		if (time <= 0) burgeraorato.tomato = false;
	}

	public virtual void Main()
	{
	}
}
