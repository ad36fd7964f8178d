/*
 * Moves this object along its local z at speed units per second while the woman-tagged object's x
 * is below its x plus 20, and destroys it once its x is more than 15 past hers.
 */
using System;
using UnityEngine;

[Serializable]
public class movespider : MonoBehaviour {
    public int speed;
    public movespider() {
        speed = 8;
    }
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.x >= transform.position.x + 20))
            transform.Translate(0, 0, speed * Time.deltaTime);
        // A height below 2.5 is lifted back to 15.
        if(!(transform.position.y >= 2.5f)) {
            var b = transform.position;
            b.y = 15;
            transform.position = b;
        }
        // A z below 40 is set to 81.41859 so the object begins its run along z again.
        if(!(transform.position.z >= 40)) {
            var g = transform.position;
            g.z = 81.41859f;
            transform.position = g;
        }
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
