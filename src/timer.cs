/*
 * Counts a round timer down on a UI Text. The first time less than one second remains, it plays
 * ham1's death animation, saves any new best score and loads the menu scene two seconds later.
 */
using System;
using System.Collections;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class timer : MonoBehaviour {
	private Text text;

	[NonSerialized]
	public static int score;

	public float time;

	public GameObject ham1;

	private int flag1;

	public virtual void Start()
	{
		text = (Text)GetComponent(typeof(Text));
	}

	public virtual IEnumerator wait1()
	{
		yield return new WaitForSeconds(2);
		Application.LoadLevel("menuburger");
	}

	public virtual void Update()
	{
		if (!(time <= 0f))
		{
			time -= Time.deltaTime;
			text.text = "Timer : " + time.ToString("0");
		}
		// flag1 makes this end sequence run only once; without it the coroutine would restart
		// every frame.
		if (!(time >= 1f) && flag1 == 0)
		{
			flag1 = 1;
			ham1.animation.Play("Allosaurus_Die");
			// Only a strictly higher SCORE.score replaces the stored best; a tie keeps the old
			// one.
			if (!(highscoreintro.highscore1 >= SCORE.score))
			{
				highscoreintro.highscore1 = SCORE.score;
				PlayerPrefs.SetFloat("highscore", highscoreintro.highscore1);
			}
			StartCoroutine_Auto(wait1());
		}
	}
}
