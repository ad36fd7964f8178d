/*
 * Plays this object's AudioSource once each time AVATARSCRIPT.audio2 is raised, then clears that
 * flag. On a click or a new touch it casts a ray from the main camera and compares the hit
 * object's name against fixed names.
 */
using UnityEngine;

[System.Serializable]
public class touchandturnorshoot : MonoBehaviour {
    public touchandturnorshoot() {
    }
    
    public virtual void Start() {
    }
    
    public virtual void Update() {
        if (AVATARSCRIPT.audio2) {
            GetComponent<AudioSource>().Play();
            AVATARSCRIPT.audio2 = false;
        }
        // Carries on when the left mouse button went down this frame or the first touch has just
        // begun; otherwise returns.
        if (!Input.GetMouseButtonDown(0)) {
            if (Input.touchCount <= 0) { return; }
            if (Input.GetTouch(0).phase != TouchPhase.Began) { return; }
        }
        RaycastHit hit;
        hit = new RaycastHit();
        Ray ray = Camera.main.ScreenPointToRay(Input.mousePosition);
        Debug.DrawRay(ray.origin, ray.direction * 10000, Color.red);
        if (!Physics.Raycast(ray, out hit, 10000)) { return; }
        if (hit.transform.gameObject.name == "Rocket launcher N240713") { return; } 
        if (hit.transform.gameObject.name == "present3") { return; }
        if (hit.transform.gameObject.name == "present4") {
        }
    }
    
    public virtual void Main() {
    }
}
