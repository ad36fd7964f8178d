using System;
using UnityEngine;

[Serializable]
public class motorbike : MonoBehaviour {
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.x >= transform.position.x + 20))
            transform.Translate(32 * Time.deltaTime, 0, 0);
        if(!(transform.position.z >= 40)) {
            var a = 79;
            var b = transform.position;
            var s = b.z = a;
            var w = transform.position = b;
        }
        if(!(GameObject.FindWithTag("woman").transform.position.x + 15 >= transform.position.x))
            Destroy(gameObject);
    }
}
