/*
 * Starts moving this object along its local z at 4.4 units per second once the woman-tagged
 * object's x is more than 5 below its own.
 */
using System;
using UnityEngine;

[Serializable]
public class movehorse : MonoBehaviour {
    private bool fl;
    void Update() {
        if(GameObject.FindWithTag("woman").transform.position.x + 5 < transform.position.x || fl) {
            transform.Translate(0, 0, 4.4f * Time.deltaTime);
            // Latching fl keeps the object moving on every later frame, even if she passes it.
            fl = true;
        }
    }
}
