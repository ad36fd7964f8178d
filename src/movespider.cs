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
        if(!(transform.position.y >= 2.5f)) {
            var a = 15;
            var b = transform.position;
            var x = b.y = a;
            var y = transform.position = b;
        }
        if(!(transform.position.z >= 40)) {
            var d = 81.41859f;
            var g = transform.position;
            var z = g.z = d;
            var aa = transform.position = g;
        }
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
