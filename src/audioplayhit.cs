/*
 * Plays this object's audio source whenever AVATARSCRIPT.audio2 is set, then clears the flag so
 * each set plays once.
 */
using UnityEngine;

[System.Serializable]
public class audioplayhit : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		
	}
	
	// Update is called once per frame
	public void Update () {
		if(AVATARSCRIPT.audio2){
		audio.Play();
		AVATARSCRIPT.audio2=false;
		}
	}
}
