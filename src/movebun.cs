/*
 * Moves this object along its local negative z at 6 units per second every frame. It is destroyed
 * when it touches anything not named cheese, egg, Bun or Cube.
 */
using System;
using UnityEngine;

[Serializable]
public class movebun : MonoBehaviour {
    public float speed;
    public movebun() {
        speed = -6f;
    }
    void Start() { }
    void Update() {
        transform.Translate(0, 0, speed * Time.deltaTime);
    }
    void OnTriggerEnter(Collider other) {
        if((other.name != "cheese" && other.name != "egg" && other.name != "Bun") && other.name != "Cube")
            Destroy(gameObject);
    }
}
