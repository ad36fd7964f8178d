/*
 * Counts Timer up by frame time and, once it passes totaltime, loads the "menu" scene. Start
 * resets deneimaisthnarxh, loads the saved "highscore" value into highscore1 (0 when no key
 * exists) and enables auto-rotation. With highscore.cs this is one behaviour: Start also finds
 * this object's Text and Update also writes "High Score : " and highscore1 in it.
 */
using UnityEngine;
using UnityEngine.UI;

[System.Serializable]
public partial class highscore : MonoBehaviour {

	public float Timer;
	public float totaltime ;
    [System.NonSerialized]
    public static int highscore1 = 0;
    [System.NonSerialized]
    public static int deneimaisthnarxh ;
	// Use this for initialization
	public void Start () {
		text = (Text)GetComponent( typeof( Text ) );
		
		deneimaisthnarxh = 0;
		
		if(PlayerPrefs.HasKey("highscore")){
			highscore1 = PlayerPrefs.GetInt("highscore");
		}
		
		else{
			highscore1 = 0;
		}
		Screen.orientation = ScreenOrientation.AutoRotation;
	}
	
	// Update is called once per frame
	public void Update () {
		Timer += Time.deltaTime;
		if (Timer <= totaltime) 
        {
       
   		}
		else{
			Application.LoadLevel("menu");
		}	
		text.text = "High Score : " + highscore1.ToString( "0" );
	}
}
