using System;
using Boo.Lang.Runtime;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class highscore : MonoBehaviour
{
	private Text text;
	
	public virtual void Start()
	{
		text = (Text)GetComponent( typeof( Text ) );
	}
	
	public virtual void Update()
	{
		text.text = "High Score : " + highscoreintro.highscore1.ToString( "0" );
	}
	
	public virtual void Main()
	{
	}
	
}
