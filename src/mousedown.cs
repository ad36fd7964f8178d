/*
 * Turns pointer drags on this object into four-way steering of the Bunup object. OnMouseDown
 * records where the press began, and each OnMouseDrag frame compares the pointer with that start
 * to pick left, right, up or down, in that order of priority. A new direction snaps Bunup to a
 * lane centre, sets its orientation, sets movedinoandshoot.tapscreen to 1 and copies speed2 into
 * movedino.speed. Nothing happens while burgertrigger.finito is true. The static speed values are
 * shared by all instances and reset in Start.
 */
using UnityEngine;
using System;

[Serializable]
public class mousedown : MonoBehaviour{
	
	/// <summary>
	/// Because this is static, every instance and every other class sees one value. It is assigned
	/// on each qualifying drag frame: 0.7 for left, speed2 for right and 0 for up or down.
	/// </summary>
	[NonSerialized]
	public static float speed = -0.5f;
	/// <summary>
	/// This value is copied into movedino.speed on each direction change. Inside this class only
	/// Start assigns it, so it stays -0.5 unless it is changed from outside.
	/// </summary>
	[NonSerialized]
	public static float speed2 = -0.5f;
	
	/// <summary>
	/// Last direction applied: 1 right, 2 left, 3 up, 4 down. It starts at 0, so the first swipe
	/// always acts. A new press does not clear it, so swiping again the same way only updates
	/// speed.
	/// </summary>
	private int directions;
	
	/// <summary>
	/// Screen position in pixels where the press began. Every drag offset is measured from here,
	/// not from the previous frame.
	/// </summary>
	private Vector3 startPos;
	
	public GameObject Bunup;
	
	public mousedown (){}
	
	public virtual void Start (){
		// Static fields outlive scene objects, so resetting here discards values left over from
		// earlier use.
		speed = -0.5f;
		speed2 = -0.5f;
	}
	
	public virtual void Update (){}
	
	public virtual void OnMouseDown (){
		startPos = Input.mousePosition;
	}
	
	public virtual void OnMouseDrag (){
		
		 Vector3 mousePos = Input.mousePosition;
		 
		 // Horizontal drags need more than 50 pixels and are tested first, so a drag 60 left and
		 // 30 up counts as left. Vertical drags need only 20 pixels.
		 if (startPos.x - mousePos.x > 50 && !burgertrigger.finito)
		 {
		 	speed = 0.7f;
		 	
		 	// This guard makes the snap and turn happen once per direction change rather than on
		 	// every drag frame.
		 	if (directions != 2)
		 	{
		 		
		 	
				// The height bands snap Bunup to one of five lane centres. For example, y = 0.3
				// lies between 0.1906 and 0.433 and becomes 0.35. A height exactly on a band edge,
				// or outside -0.554 to 0.695, is left unchanged.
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
			
				// Fixed orientation for the left direction, applied after the snap.
				Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
		 		
		 		// This flag is set on every direction change, in all four branches.
		 		movedinoandshoot.tapscreen = 1;
		 		
		 		movedino.speed = speed2;
		 		directions = 2;
		 	}
		 }
		 
		else if(mousePos.x - startPos.x > 50 && !burgertrigger.finito)
		{

			// Right drags take speed2 instead of the 0.7 used for left, so with the defaults speed
			// becomes -0.5.
			speed = speed2;

			if (directions != 1)
			{
			
				// Same five height bands as the left branch.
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
				

				// Fixed orientation for the right direction.
				Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
					
				movedinoandshoot.tapscreen = 1;
					
				movedino.speed = speed2;
				directions = 1;
			}
		}
		
		else if(mousePos.y - startPos.y > 20 && !burgertrigger.finito)
		{
			// Vertical drags set speed to 0 and snap depth instead of height.
			speed = 0;

			if (directions != 3)
			{
				
				// The depth bands snap Bunup's z to one of ten lane centres. For example, z = -0.5
				// lies between -0.685 and -0.42 and becomes -0.524. Outside -1.461 to 1.207, or
				// exactly on an edge, nothing changes.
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
				
					// Fixed orientation for the up direction.
					Bunup.transform.eulerAngles = new Vector3(90, 180, 90);
					
					movedinoandshoot.tapscreen = 1;
					
					movedino.speed = speed2;
					directions = 3;
				}
			}
		
		else if(startPos.y - mousePos.y > 20 && !burgertrigger.finito)
		{
			// Down mirrors up with the same 20-pixel threshold and is reached only when no earlier
			// branch matched.
			speed = 0;

			if (directions != 4)
			{
				
				// Same ten depth bands as the up branch.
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
				
					movedinoandshoot.tapscreen = 1;
					
					// Fixed orientation for the down direction.
					Bunup.transform.eulerAngles = new Vector3(270, 270, 0);
					
					movedino.speed = speed2;
					directions = 4;
				}
			}
	}
	
	public virtual void Main (){}
}
