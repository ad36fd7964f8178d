/*
 * Moves this object forward along its local z axis each frame and steers the Bunup object by
 * setting its rotation. While moving, going past the z1..z2 or y1..y2 band flips Bunup between two
 * fixed orientations: below the band gives (0,180,90) and above it gives (0,0,270). Entering a
 * trigger named Cube or Cube2 turns the heading x1 by a random plus or minus 90 degrees, snaps
 * Bunup onto a lane centre and applies the new heading. Entering Cube180 reverses the heading. x1
 * is the only state these handlers share.
 */
using UnityEngine;
using System;

[Serializable]
public class mosquitolikeburger : MonoBehaviour{
	
	/// <summary>
	/// Public fields set here are only defaults, and the inspector's saved values replace them. x1
	/// is private, so its start of 90 degrees always applies.
	/// </summary>
	public mosquitolikeburger (){
		speedy = 0;
		speed = 0.4f;
		x1 = 90f;
		z1 = -1.38f;
		z2 = 1.5f;
		y1 = -0.65f;
		y2 = 0.65f;
	}
	
	public GameObject Bunup;

	public float speedy;
	public float speed;
	/// <summary>
	/// Heading in degrees around Bunup's x axis. Starting from 90, every update below keeps it at
	/// 0, 90, 180 or 270.
	/// </summary>
	private float x1;
	private float x2;
	public float z1;
	public float z2;
	public float y1;
	public float y2;
	
	public virtual void Start (){}
	
	public virtual void Update (){
	
		// Multiplying by Time.deltaTime makes speed a distance per second, so 0.4 moves 0.4 units
		// over one second at any frame rate.
		transform.Translate(0,0,speed * Time.deltaTime);
		
		//Buns Auf/-Unten
		
		if(transform.position.z < z1)
			Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
			
		else if(transform.position.z > z2)
				Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
		
		// The y check runs after the z check, so when both are out of band, the y result is the
		// one left on Bunup.
		if(transform.position.y < y1)
			Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
		
		else if(transform.position.y > y2)
			Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
			
	}
	
	public virtual void OnTriggerEnter ( Collider  other  ){
		
		if(other.name == "Cube" || other.name == "Cube2")
		{
	
			// The integer overload of Range excludes its upper bound, so the roll is 1 to 5.
			x2 = UnityEngine.Random.Range(1,6);
			
			// Odd rolls turn +90 and even rolls turn -90, so three rolls in five turn positive.
			// For example, x1 = 270 with a roll of 3 gives 360, which the checks below fold back
			// to 0.
			if(x2 == 1 || x2 == 3 || x2 == 5)
			{
				x1 = x1 + 90;
			}
			else
			{
				x1 = x1 - 90;
			}
	
			//   x = 90   and   x = -270   ändern sich zu x = 90
			
			if (x1 == 360)
				x1 = 0;
				
			else if(x1 == -90)
				x1 = 270;
				
			else if (x1 == -180)
				x1 = 180;
				
			else if (x1 == -270)
				x1 = 90;
				
			else if (x1 == -360)
				x1 = 0;
			
			// Bunup's height is snapped to one of five lane centres only when the heading is 0 or
			// 180. For example, y = -0.2 lies between -0.305 and -0.06 and becomes -0.163. A
			// height exactly on a band edge matches no band and is left as is.
			if (x1 == 0 || x1 == 180)
			{
			
				//Höhe ändern
				
				if(Bunup.transform.position.y > -0.554f && Bunup.transform.position.y < -0.305f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, -0.412f, Bunup.transform.position.z);
				}
				
				else if(Bunup.transform.position.y > -0.305f && Bunup.transform.position.y < -0.06f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, -0.163f, Bunup.transform.position.z);
				}
					
				else if(Bunup.transform.position.y > -0.06f && Bunup.transform.position.y < 0.1906f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.083f, Bunup.transform.position.z);
				}
					
				else if(Bunup.transform.position.y > 0.1906f && Bunup.transform.position.y < 0.433f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.35f, Bunup.transform.position.z);
				}
					
				else if(Bunup.transform.position.y > 0.433f && Bunup.transform.position.y < 0.695f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.567f, Bunup.transform.position.z);
				}
			}

				
			
			//AB HIER Z ÄNDERUNG !!!
			
			
			if(transform.position.z < -1.5f)
				Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
			
			else if(transform.position.z > 1.5f)
				Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
			
			else
			{
			
				// While this object's z is within ±1.5, Bunup's depth is snapped to one of ten
				// lane centres. For example, z = 0.2 lies between 0.13 and 0.388 and becomes
				// 0.267. A depth outside -1.461 to 1.207, or exactly on an edge, stays unchanged.
				if(Bunup.transform.position.z > -1.461f && Bunup.transform.position.z < -1.202f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -1.342f);
				}
				
				else if(Bunup.transform.position.z > -1.202f && Bunup.transform.position.z < -0.961f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -1.051f);
				}
					
				else if(Bunup.transform.position.z > -0.961f && Bunup.transform.position.z < -0.685f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.799f);
				}
					
				else if(Bunup.transform.position.z > -0.685f && Bunup.transform.position.z < -0.42f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.524f);
				}
					
				else if(Bunup.transform.position.z > -0.42f && Bunup.transform.position.z < -0.149f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.265f);
				}
					
				else if(Bunup.transform.position.z > -0.149f && Bunup.transform.position.z < 0.13f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.009f);
				}
					
				else if(Bunup.transform.position.z > 0.13f && Bunup.transform.position.z < 0.388f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.267f);
				}
					
				else if(Bunup.transform.position.z > 0.388f && Bunup.transform.position.z < 0.659f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.533f);
				}
					
				else if(Bunup.transform.position.z > 0.659f && Bunup.transform.position.z < 0.922f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.809f);
				}
					
				else if(Bunup.transform.position.z > 0.922f && Bunup.transform.position.z < 1.207f)
				{
					Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 1.067923f);
				}
			}
			
			// This is applied last, so this orientation is the one Bunup keeps after the trigger.
			Bunup.transform.eulerAngles = new Vector3(x1, 0, 270);
			
			
		}
		
		else if(other.name == "Cube180")
		{
			// Adding 180 reverses the heading. From 180 or 270 the sum reaches 360 or 450, which
			// the checks below fold back, for example 270 + 180 = 450 becomes 90.
			x1 = x1 + 180;
			
			if (x1 == 360)
				x1 = 0;
				
			else if(x1 == 450)
				x1 = 90;
				
			else if(x1 == -90)
				x1 = 270;
				
			else if (x1 == -180)
				x1 = 180;
				
			else if (x1 == -270)
				x1 = 90;
				
			else if (x1 == -360)
				x1 = 0;
			
			// Unlike the Cube branch, no lane snapping happens before the reversed heading is
			// applied.
			Bunup.transform.eulerAngles = new Vector3(x1, 0, 270);
				
		}
	}
	
	public virtual void Main (){}

}
