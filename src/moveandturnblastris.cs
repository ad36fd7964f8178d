/*
 * Moves this object along its local negative z at speed units per second, scaled by frame time,
 * and has no collision response.
 */
using System;
using UnityEngine;

[Serializable]
public class moveandturnblastris : MonoBehaviour {
    public float thesi;
    public float speed;
    public float distance;
    public float disx1;
    public float disx2;
    public float ipsos;
    /// <summary>
    /// These are defaults that apply until values serialized on the component replace them.
    /// </summary>
    public moveandturnblastris() {
        speed = 6f;
        distance = 30f;
        disx1 = 50f;
        disx2 = 100f;
        ipsos = 6.1134f;
    }
    void Start() { }
    void Update() {
        transform.Translate(0, 0, -speed * Time.deltaTime);
    }
    void OnTriggerEnter(Collider other) { }
}
