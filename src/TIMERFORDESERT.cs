/*
 * Counts a timer down from 14 seconds on this object's TextMesh as minutes, seconds and
 * hundredths. Below timeblink seconds the text blinks, using a frame counter that cycles
 * separately.
 */
using System;
using UnityEngine;
[Serializable]
public class TIMERFORDESERT : MonoBehaviour
{
    private int counter;
    private int blinkSpeed;
    [NonSerialized]
    public static float time;
    public int timeblink;
    public TIMERFORDESERT()
    {
        blinkSpeed = 10;
        timeblink = 20;
    }
    public virtual void Start()
    {
        // Because 14 is below the default timeblink of 20, blinking starts on the first frame.
        time = 14f;
    }
    public virtual void Update()
    {
        time -= Time.deltaTime;
        BLINK();
        // counter cycles from 0 to 10, so the text shows for 5 frames and goes blank for 6.
        counter++;
        if (counter > 10)
            counter = 0;
    }
    public virtual void BLINK()
    {
        // For example, 13.456 gives 0 minutes, 13 seconds and 45 hundredths, which displays as
        // TIME : 00:13:45.
        var minutes = (int)(time / 60f);
        var seconds = (int)(time % 60f);
        var hundredths = (int)(time * 100f % 100f);
        ((TextMesh)GetComponent(typeof(TextMesh))).text = "TIME : " + string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, hundredths);
        if (!(time >= timeblink))
            if (counter < 5)
                ((TextMesh)GetComponent(typeof(TextMesh))).text = "TIME : " + string.Format("{0:00}:{1:00}:{2:00}", minutes, seconds, hundredths);
            else
                ((TextMesh)GetComponent(typeof(TextMesh))).text = " ";
    }
    public virtual void Main()
    {
    }
}
