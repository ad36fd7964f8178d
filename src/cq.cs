/*
 * Moves this object forward 1 and down 0.6 units per second in local space while the woman-tagged
 * object's x is below its x plus 20, and destroys it once its x is more than 15 past hers.
 */
using System;
using UnityEngine;

[Serializable]
public class cq : MonoBehaviour {
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.x >= transform.position.x + 20))
            transform.Translate(0, -0.6f * Time.deltaTime, 1 * Time.deltaTime);
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
