/*
 * Drives this object along its local x at 32 units per second while the woman-tagged object's x is
 * below its x plus 20, and destroys it once its x is more than 15 past hers.
 */
using System;
using UnityEngine;

[Serializable]
public class motorbike : MonoBehaviour {
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.x >= transform.position.x + 20))
            transform.Translate(32 * Time.deltaTime, 0, 0);
        // Any z below 40 jumps back to 79, so the object starts its run again.
        if(!(transform.position.z >= 40)) {
            var b = transform.position;
            b.z = 79;
            transform.position = b;
        }
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
