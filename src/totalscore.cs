/*
 * Every frame, writes "FIRST : " followed by highscore.highscore1 into this object's TextMesh, so
 * the label tracks the stored top score.
 */
using UnityEngine;

[System.Serializable]
public class totalscore : MonoBehaviour {
    public totalscore() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        TextMesh textout = (TextMesh)GetComponent(typeof(TextMesh));
        textout.text = "FIRST : " + highscore.highscore1.ToString();
    }
    
    public virtual void Main() {
    }
}
