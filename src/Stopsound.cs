/*
 * Destroys its own object as soon as no active object named Horse can be found, checked every
 * frame.
 */
using System;
using UnityEngine;
[Serializable]
public class Stopsound : MonoBehaviour
{
    public Stopsound()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        if (!(bool)GameObject.Find("Horse"))
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
