/*
 * A partial class holding a private UI Text field and an empty Main.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
public partial class highscore : MonoBehaviour
{
	private Text text;
	
	public virtual void Main()
	{
	}
	
}
