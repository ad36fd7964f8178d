/*
 * Destroys any object named Torch_Fire that enters this object's trigger collider and ignores
 * every other object.
 */
using UnityEngine;
using System;

[Serializable]
public class magnet : MonoBehaviour{
	
	public magnet (){}
	
	public virtual void Start (){}
	
	public virtual void Update (){}
	
	public virtual void OnTriggerEnter ( Collider  other  ){
		
		if(other.name == "Torch_Fire")
			Destroy(other.gameObject);
		
	}
	
	public virtual void Main (){}
}
