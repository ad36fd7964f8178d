/*
 * Moves this object to x 1876.1 minus the loaded highscore when that score exceeds 1; a score of
 * 100 gives x 1776.1.
 */
using System;
using UnityEngine;
[Serializable]
public class highscoretampeka : MonoBehaviour
{
	public virtual void Start()
	{
		if ( highscoreintro.highscore1 <= 1 )
		{
		}
		else
		{
			transform.position = new Vector3( 1876.1f - highscoreintro.highscore1, 3.910445f, 58.5386f );
		}
	}
	
	public virtual void Main()
	{
	}
	
}
