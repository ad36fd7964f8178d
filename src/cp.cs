/*
 * Moves this object along its local z at 2 units per second while the woman-tagged object's x is
 * below its own x plus 20, and destroys it once its x is more than 15 past hers.
 */
using System;
using UnityEngine;

[Serializable]
public class cp : MonoBehaviour {
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.x >= transform.position.x + 20)) {
            transform.Translate(0, 0, 2 * Time.deltaTime);
            // Only an object named PseudoSpider plays its Animation component, and only on frames
            // where it moves.
            if(gameObject.name == "PseudoSpider")
                animation.Play();
        }
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
