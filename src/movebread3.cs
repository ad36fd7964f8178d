/*
 * Places this object at x 1053.4, at height ipsos, and at a random z ahead of the woman-tagged
 * object. It waits there until she comes within distance of it in z, and then moves it along its
 * local negative z. It destroys itself when its x drops below 1018, or when it touches anything
 * not named cheese, egg, Bun or Cube.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class movebread3 : MonoBehaviour {
    public float speed;
    public float distance;
    public float disx1;
    public float disx2;
    public float ipsos;
    public movebread3() {
        speed = -6f;
        distance = 30f;
        disx1 = 50f;
        disx2 = 100f;
        ipsos = 6.1134f;
    }
    void Start() {
        // The z is drawn between disx1 and disx2 ahead of the woman, so with her at z 200 it falls
        // between 250 and 300.
        transform.position = new Vector3(1053.4f,ipsos,Random.Range(GameObject.FindWithTag("woman").transform.position.z + disx1,GameObject.FindWithTag("woman").transform.position.z + disx2));
    }
    void Update() {
        // The object moves only while the woman's z plus 30 is above its z; speed is negative, so
        // Translate moves it backward at 6 units per second.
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
