/*
 * Reads the saved highscore and pistes values from PlayerPrefs into static fields that other
 * scripts use, then loads scene index 1.
 */
using System;
using UnityEngine;
[Serializable]
public class highscoreintro : MonoBehaviour
{
	[NonSerialized]
	public static float highscore1;
	[NonSerialized]
	public static int pistes1;
	[NonSerialized]
	public static int pistesrekor;
	
	public virtual void Start()
	{
		if ( PlayerPrefs.HasKey( "highscore" ) )
		{
			highscore1 = PlayerPrefs.GetFloat( "highscore" );
		}
		else
		{
			highscore1 = 0;
		}
		
		if ( PlayerPrefs.HasKey( "pistes" ) )
		{
			// pistes is read as a float and the cast truncates, so 3.9 becomes 3.
			pistes1 = (int)PlayerPrefs.GetFloat( "pistes" );
		}
		else
		{
			pistes1 = 2;
		}
		
		pistesrekor = pistes1;
		// The load comes after the statics are set, and statics persist across scene loads, so the
		// next scene reads them.
		Application.LoadLevel( 1 );
	}
	
	public virtual void Main()
	{
	}
	
}
