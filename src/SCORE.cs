/*
 * Writes the shared static score into this object's Text every frame, rounded to a whole number,
 * so 12.6 shows as Score : 13.
 */
using System;
using UnityEngine;
using UnityEngine.UI;
[Serializable]
public class SCORE : MonoBehaviour
{
    [NonSerialized]
    public static float score;
    [NonSerialized]
    public static float time;
    private Text text;
    public virtual void Start()
    {
        text = (Text)GetComponent(typeof(Text));
    }
    public virtual void Update()
    {
        text.text = "Score : " + score.ToString("0");
    }
    public virtual void Main()
    {
    }
}
