/*
 * Launches this rigidbody by pushing it along its forward axis each frame. On a firing frame where
 * its z is below 40, it is sent back to target2 and re-aimed. A timer in shoot makes the firing
 * frame occur at most once per ballrate seconds. Each reset draws a shared random number that
 * decides whether this ball and three named rocket launchers aim at target or at target3. A
 * collision moves the ball to z 10, so the next firing frame resets it.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
using Random = UnityEngine.Random;

[Serializable]
public class movelookat : MonoBehaviour {
    public Transform target;
    public Transform target2;
    public Transform target3;
    public float ballrate;
    public float speed;
    /// <summary>
    /// This flag is false only on the single Update where shoot lets a new ball go, and true on
    /// every other frame.
    /// </summary>
    private bool flag0;
    public Quaternion originalRotationValue;
    public movelookat() {
        ballrate = 1.5f;
        speed = 5f;
    }
    /// <summary>
    /// This value is static, so every movelookat instance shares it; each Start and each reset
    /// overwrites it.
    /// </summary>
    static public int randomnumber = 1;
    IEnumerator  Start() {
        // Update already runs during this 2-second wait, before originalRotationValue is stored.
        yield return new WaitForSeconds(2);
        originalRotationValue = transform.rotation;
        randomnumber = 1;
        // The ball named Basketball ball N220909 first aims at target3, and every other ball aims
        // at target.
        if(gameObject.name == "Basketball ball N220909")
            transform.LookAt(target3);
        else
            transform.LookAt(target);
    }
    void Update() {
        shoot();
        // A reset needs both a z below 40 and a firing frame. Any other frame, including a firing
        // frame at z 40 or more, adds force instead.
        if(!(transform.position.z >= 40) && !flag0) {
            // The int overload of Random.Range excludes its upper bound, so the draw is 1 to 7:
            // odd values take the first branch, and 2, 4 or 6 take the second.
            randomnumber = Random.Range(1,8);
            rigidbody.velocity = Vector3.zero;
            rigidbody.angularVelocity = new Vector3(0,0,0);
            // Slerp clamps t to 1, so this sets the rotation straight to originalRotationValue.
            transform.rotation = Quaternion.Slerp(transform.rotation,originalRotationValue,111);
            transform.position = target2.transform.position;
            if(randomnumber == 1 || randomnumber == 3 || randomnumber == 5 || randomnumber == 7) {
                // Each of these named launchers must exist in the scene for Find to return it. The
                // first two aim at the same target, and the third aims at the other one.
                GameObject.Find("Rocket launcher N240713").transform.LookAt(target3);
                GameObject.Find("Rocket launcher N24071345").transform.LookAt(target3);
                GameObject.Find("Rocket launcher N2407134").transform.LookAt(target);
                if(gameObject.name == "Basketball ball N220909")
                    transform.LookAt(target);
                else
                    transform.LookAt(target3);
            } else if(randomnumber == 2 || randomnumber == 4 || randomnumber == 6 || randomnumber == 8) {
                GameObject.Find("Rocket launcher N240713").transform.LookAt(target);
                GameObject.Find("Rocket launcher N24071345").transform.LookAt(target);
                GameObject.Find("Rocket launcher N2407134").transform.LookAt(target3);
                if(gameObject.name == "Basketball ball N220909")
                    transform.LookAt(target3);
                else
                    transform.LookAt(target);
            }
        } else
            rigidbody.AddForce(transform.forward * speed);
    }
    void OnCollisionEnter(Collision col) {
        var b = transform.position;
        // Setting z to 10 puts the ball below 40, so Update resets it to target2 on the next
        // firing frame.
        b.z = 10;
        transform.position = b;
        rigidbody.velocity = Vector3.zero;
        transform.rotation = Quaternion.Slerp(transform.rotation,originalRotationValue,111);
    }
    public virtual void shoot() {
        flag0 = true;
        // Once Time.time passes nextball, for example at 3.1 with ballrate 1.5, nextball becomes
        // 4.6 and flag0 stays false for this frame only.
        if(!(Time.time <= nextball)) {
            nextball = ballrate + Time.time;
            flag0 = false;
        }
    }
    /// <summary>
    /// This field starts at 0, so the first Update with Time.time above 0 counts as a firing frame.
    /// </summary>
    private float nextball;
}
