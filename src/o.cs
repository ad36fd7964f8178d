/*
 * Destroys its own object as soon as the object tagged woman is left of x = 1836, checked every
 * frame.
 */
using System;
using UnityEngine;
[Serializable]
public class o : MonoBehaviour
{
    public o()
    {
    }
    public virtual void Update()
    {
        if (!(GameObject.FindWithTag("woman").transform.position.x >= 1836))
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
