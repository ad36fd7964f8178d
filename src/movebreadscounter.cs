/*
 * Places this object at a random x from 1030 to 1050 and a random z 50 to 100 ahead of the
 * woman-tagged object. It moves along its local positive z at 6 units per second from the first
 * frame, with no distance wait. It is destroyed after falling more than 1 unit behind her in z, or
 * when it touches anything not named cheese, egg, Bun or Cube.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class movebreadscounter : MonoBehaviour {
    public float speed;
    public float distance;
    public float disx1;
    public float disx2;
    public float ipsos;
    public movebreadscounter() {
        speed = 6f;
        distance = 30f;
        disx1 = 50f;
        disx2 = 100f;
        ipsos = 6.1134f;
    }
    void Start() {
        transform.position = new Vector3(Random.Range(1030f,1050f),ipsos,Random.Range(GameObject.FindWithTag("woman").transform.position.z + disx1,GameObject.FindWithTag("woman").transform.position.z + disx2));
    }
    void Update() {
        transform.Translate(0, 0, speed * Time.deltaTime);
        if(!(GameObject.FindWithTag("woman").transform.position.z <= transform.position.z + 1))
            Destroy(gameObject);
    }
    void OnTriggerEnter(Collider other) {
        if((other.name != "cheese" && other.name != "egg" && other.name != "Bun") && other.name != "Cube")
            Destroy(gameObject);
    }
}
