/*
 * Draws a 100 by 50 button at the top-left of the screen that flips the global audio volume. It
 * shows Sound Off in red at volume 0 and Sound On in yellow otherwise.
 */
using System;
using UnityEngine;

[Serializable]
public class mute : MonoBehaviour {
    private string tx;
    public mute() {
        tx = "Sound On";
    }
    void OnGUI() {
        if(AudioListener.volume == 0) {
            GUI.contentColor = Color.red;
            tx = "Sound Off";
        } else {
            tx = "Sound On";
            GUI.contentColor = Color.yellow;
        }
        if(GUI.Button(new Rect(0,0,100,50),tx))
            AudioListener.volume = 1 - AudioListener.volume;
    }
}
