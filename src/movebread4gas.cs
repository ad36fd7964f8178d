/*
 * Places this object at x 1053.4 and height 8, at a random z 10 to 40 ahead of the assigned Bun
 * object. It moves along its local negative z once the woman-tagged object is within distance in
 * z. It is destroyed when its x falls below 1018 or when it touches anything not named cheese,
 * egg, Bun or Cube.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class movebread4gas : MonoBehaviour {
    public Transform target;
    public float speed;
    public float distance;
    public GameObject Bun;
    public float disx1;
    public float disx2;
    public movebread4gas() {
        speed = -6f;
        distance = 30f;
        disx1 = 10f;
        disx2 = 40f;
    }
    void Start() {
        // Bun must be assigned before Start runs; with Bun at z 100, the spawn z lies between 110
        // and 140.
        transform.position = new Vector3(1053.4f,8,Random.Range(Bun.transform.position.z + disx1,Bun.transform.position.z + disx2));
    }
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.z + distance <= transform.position.z))
            transform.Translate(0, 0, speed * Time.deltaTime);
        if(!(transform.position.x >= 1018))
            Destroy(gameObject);
    }
    void OnTriggerEnter(Collider other) {
        if((other.name != "cheese" && other.name != "egg" && other.name != "Bun") && other.name != "Cube")
            Destroy(gameObject);
    }
}
