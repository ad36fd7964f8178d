/*
 * Pins this object's x to 1038.785 every frame and leaves y and z as they are.
 */
using System;
using UnityEngine;
[Serializable]
public class camerastable : MonoBehaviour
{
    public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
        Vector3 position = transform.position;
        position.x = 1038.785f;
        transform.position = position;
	}
	
	public virtual void Main()
	{
	}
	
}
