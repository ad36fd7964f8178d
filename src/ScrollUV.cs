/*
 * Scrolls the material's main texture by setting its offset to elapsed time times a speed for each
 * axis. At 0.5, the offset grows by half a tile per second.
 */
using UnityEngine;

[System.Serializable]
public class ScrollUV : MonoBehaviour {
    public float scrollSpeed_X;
    public float scrollSpeed_Y;
    
    public ScrollUV() {
        scrollSpeed_X = 0.5f;
        scrollSpeed_Y = 0.5f;
    }
    
    public virtual void Update() {
        float offset = Time.time * scrollSpeed_X;
        float offset2 = Time.time * scrollSpeed_Y;
        GetComponent<Renderer>().material.mainTextureOffset = new Vector2(offset, offset2);
    }
    
    public virtual void Main() {
    }
}
