/*
 * Rolls a rigidbody ball by tilting the phone. Update turns accelerometer readings into a force,
 * and LateUpdate spins the ball to match how far it moved since the last frame.
 */
using System;
using UnityEngine;
[Serializable]
[RequireComponent(typeof(Rigidbody))]
public class RollABall : MonoBehaviour
{
    public Vector3 tilt;
    public float speed;
    private float circ;
    private Vector3 previousPosition;
    public RollABall()
    {
        tilt = Vector3.zero;
    }
    public virtual void Start()
    {
        // Uses the collider's x half-extent as the radius, giving a circumference that turns
        // distance into degrees.
        circ = 2f * Mathf.PI * GetComponent<Collider>().bounds.extents.x;
        previousPosition = transform.position;
    }
    public virtual void Update()
    {
        tilt.x = -Input.acceleration.y;
        tilt.z = Input.acceleration.x;
        GetComponent<Rigidbody>().AddForce(tilt * speed * Time.deltaTime);
    }
    public virtual void LateUpdate()
    {
        Vector3 distance = transform.position - previousPosition;
        // Swapping the axes gives a roll axis perpendicular to the travel. For example, a radius
        // of 0.5 gives a circ of about 3.14, so moving 3.14 along x turns the ball -360° about z,
        // one full turn.
        distance = new Vector3(distance.z, 0f, -distance.x);
        transform.Rotate(distance / circ * 360f, Space.World);
        previousPosition = transform.position;
    }
    public virtual void Main()
    {
    }
}
