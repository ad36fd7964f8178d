/*
 * Places this object at x 1024.2 and height 8, at a random z 10 to 50 past the assigned Bun. It
 * moves along its local negative z once the woman-tagged object is within distance of it in z. It
 * is destroyed when its x rises above 1065, or when it touches anything not named cheese, egg, Bun
 * or Cube.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class movebreadhorizontalgas : MonoBehaviour {
    public Transform target;
    public float speed;
    public float distance;
    public GameObject Bun;
    public float disx1;
    public float disx2;
    public movebreadhorizontalgas() {
        speed = -6f;
        distance = 30f;
        disx1 = 10f;
        disx2 = 50f;
    }
    void Start() {
        // Bun must be assigned; with Bun at z 100, the spawn z is between 110 and 150.
        transform.position = new Vector3(1024.2f,8,Random.Range(Bun.transform.position.z + disx1,Bun.transform.position.z + disx2));
    }
    void Update() {
        if(!(GameObject.FindWithTag("woman").transform.position.z + distance <= transform.position.z))
            transform.Translate(0, 0, speed * Time.deltaTime);
        if(!(transform.position.x <= 1065))
            Destroy(gameObject);
    }
    void OnTriggerEnter(Collider other) {
        if((other.name != "cheese" && other.name != "egg" && other.name != "Bun") && other.name != "Cube")
            Destroy(gameObject);
    }
}
