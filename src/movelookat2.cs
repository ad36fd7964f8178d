/*
 * Aims this object at target3 two seconds after it starts, and stores its rotation at that moment.
 * On any collision it moves to z 10, loses its velocity, and returns to that stored rotation.
 * Update does nothing each frame.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

[Serializable]
public class movelookat2 : MonoBehaviour {
    public Transform target;
    public Transform target2;
    public Transform target3;
    public float ballrate;
    public float speed;
    private bool flag0;
    public Quaternion originalRotationValue;
    public movelookat2() {
        ballrate = 1.5f;
        speed = 5f;
    }
    /// <summary>
    /// This static value belongs to movelookat2 alone and is separate from the one in movelookat;
    /// Start resets it to 1.
    /// </summary>
    static public int randomnumber = 1;
    IEnumerator  Start() {
        yield return new WaitForSeconds(2);
        originalRotationValue = transform.rotation;
        randomnumber = 1;
        transform.LookAt(target3);
    }
    void Update() { }
    void OnCollisionEnter(Collision col) {
        var b = transform.position;
        b.z = 10;
        transform.position = b;
        rigidbody.velocity = Vector3.zero;
        // Slerp clamps t to 1, so the rotation becomes exactly originalRotationValue.
        transform.rotation = Quaternion.Slerp(transform.rotation,originalRotationValue,111);
    }
    /// <summary>
    /// shoot sets flag0 false for one call whenever Time.time passes nextball, and then moves
    /// nextball ballrate seconds ahead.
    /// </summary>
    public virtual void shoot() {
        flag0 = true;
        if(!(Time.time <= nextball)) {
            nextball = ballrate + Time.time;
            flag0 = false;
        }
    }
    private float nextball;
}
