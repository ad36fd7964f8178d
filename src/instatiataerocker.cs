/*
 * Spawns a copy of the projectile at this object's position and keeps that copy's orientation tied
 * to the bun's orientation through a fixed four-case table. After three seconds both the copy and
 * this component are destroyed.
 */
using UnityEngine;
using System;

[Serializable]
public class instatiataerocker : MonoBehaviour{
	
	public Rigidbody projectile;
		
	public float speed = 0.3f;

	private Rigidbody clone;
	
	public GameObject bun;
	
	public virtual void Awake (){
		clone = ( Instantiate (projectile, transform.position, bun.transform.rotation) as Rigidbody );
		clone.transform.eulerAngles = new Vector3(270, 270, 0);
		// Both destroys use the same three-second delay, so the per-frame matching in Update ends
		// together with the copy.
		Destroy(clone.gameObject,3);
		Destroy(this,3);
	}
	
	public virtual void Update (){
		
		// If the bun is in none of the four listed orientations, the copy keeps whichever
		// orientation it last received.
		if(bun.transform.eulerAngles == new Vector3(0, 180, 90))
		{
			clone.transform.eulerAngles = new Vector3(90, 90, 0);
		}
		else if(bun.transform.eulerAngles == new Vector3(0, 0, 270))
		{
			clone.transform.eulerAngles = new Vector3(270, 270, 0);
		}
		else if(bun.transform.eulerAngles == new Vector3(90, 90, 0))
		{
			clone.transform.eulerAngles = new Vector3(0, 0, 270);
		}
		else if(bun.transform.eulerAngles == new Vector3(270, 270, 0))
		{
			clone.transform.eulerAngles = new Vector3(0, 180, 90);
		}
	}
	
	public virtual void Main (){}
}
