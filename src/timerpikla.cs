/*
 * Counts the static time down from 3 seconds each frame and shows it in the Text on this
 * GameObject. The "0" format rounds the value, so 2.6 reads as 3.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class timerpikla : MonoBehaviour
{
	[NonSerialized]
	public static int score;

	[NonSerialized]
	public static float time;

	private Text text;

	public timerpikla()
	{
	}

	public virtual void Start()
	{
		text = (Text) GetComponent(typeof(Text));
		time = 3f;
	}

	public virtual void Update()
	{
		time -= Time.deltaTime;
		text.text = "Time : " + time.ToString("0");
	}

	public virtual void Main()
	{
	}
}
