/*
 * Stops this object's Animation every frame, so any clip started on it halts at the next Update.
 */
using UnityEngine;

[System.Serializable]
public class playanimation : MonoBehaviour {
    public playanimation() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        GetComponent<Animation>().Stop();
    }
    
    public virtual void Main() {
    }
}
