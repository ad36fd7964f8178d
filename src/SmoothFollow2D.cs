/*
 * Eases this object's x and y toward the target's each frame with SmoothDamp and leaves z as it
 * is. This lets the object, typically a camera, trail a target in 2D.
 */
using System;
using UnityEngine;
[Serializable]
public class SmoothFollow2D : MonoBehaviour
{
    public Transform target;
    public float smoothTime;
    private Transform thisTransform;
    /// <summary>
    /// SmoothDamp reads and updates these per-axis speeds on each call through ref, so they must
    /// persist between frames for the easing to stay smooth.
    /// </summary>
    private Vector2 velocity;
    public SmoothFollow2D()
    {
        smoothTime = 0.3f;
    }
    public virtual void Start()
    {
        thisTransform = transform;
    }
    public virtual void Update()
    {
        float newX = Mathf.SmoothDamp(thisTransform.position.x, target.position.x, ref velocity.x, smoothTime);
        Vector3 position = thisTransform.position;
        position.x = newX;
        thisTransform.position = position;
        float newY = Mathf.SmoothDamp(thisTransform.position.y, target.position.y, ref velocity.y, smoothTime);
        position = thisTransform.position;
        position.y = newY;
        thisTransform.position = position;
    }
    public virtual void Main()
    {
    }
}
