/*
 * Moves this object along its own z axis every frame, and turns and re-aligns a second object,
 * Bunup, when this object crosses its position limits or enters named triggers. The heading x1 is
 * kept between trigger hits. "Cube" or "Cube2" turns it a random quarter turn and snaps Bunup onto
 * fixed y and z values, and "Cube180" reverses it. A "snowball" hit shows the victory objects,
 * pushes the body and adds to the score.
 */
using UnityEngine;
using System.Collections;

public class movesnowman : MonoBehaviour {

	public GameObject victorytext;
	public GameObject Bunup;
	/// <summary>
	/// Static, so one value is shared by every movesnowman instance, and changing it changes them
	/// all.
	/// </summary>
	public static float speed = 0.4f;
	
	public float speedy = 0;
	/// <summary>
	/// Heading in degrees, applied as Bunup's x rotation. It starts at 90, and the trigger code
	/// keeps it at 0, 90, 180 or 270.
	/// </summary>
	private float x1 = 90;
	private float x2;
	public GameObject diodos;
	/// <summary>
	/// Position limits for this object. Past them, Update gives Bunup one of two fixed
	/// orientations.
	/// </summary>
	public float z1 = -1.38f;
	public float z2 = 1.50f;
	public float y1 = -0.65f;
	public float y2 = 0.65f;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		// Uses local z, so the direction of travel follows the object's rotation. At speed 0.4 it
		// covers 0.4 units per second whatever the frame rate.
		transform.Translate(0, 0, speed * Time.deltaTime);
		if (transform.position.z < z1)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
		}
		else if (transform.position.z > z2)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
		}
		// The y checks run after the z checks, so if both limits are crossed in the same frame,
		// the y result stays on Bunup.
		if (transform.position.y < y1)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
			
		}
		else if (transform.position.y > y2)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
			
		}
		
		
	}
	
	
	/// <summary>
	/// Because this returns IEnumerator, Unity runs the handler as a coroutine.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider other) 
		
	{
		
		if (other.name == "Cube" || other.name=="Cube2")
		{
			
		// With integer arguments the upper bound is excluded, so the roll is 1 to 5. Odd rolls add
		// 90 and even rolls subtract 90, which makes +90 the more likely turn (3 in 5).
		x2 = Random.Range(1, 6);
			if (x2 == 1 || x2 == 3 || x2 == 5)
			{
				x1 = x1 + 90;
			}
			else
			{
				x1=x1-90;
			}
			
			
			// Wraps the heading back into 0..270. For example, 270 plus 90 gives 360, which
			// becomes 0, and 0 minus 90 gives -90, which becomes 270.
			if (x1 == 360)
			{
				x1 = 0;
			}
			else if (x1 == -90)
			{
				x1 = 270;
			}
			else if (x1 == -180)
			{
				x1 = 180;
			}
			else if (x1 == -270)
			{
				x1 = 90;
			}
			else if (x1 == -360)
			{
				x1 = 0;
			}
			
			// At headings 0 and 180, Bunup's y is snapped to the centre of its band. The bounds
			// are strict, so a value exactly on a boundary, or outside -0.554..0.695, is left
			// unchanged.
			if (x1 == 0 || x1 == 180)
			{
				if (this.Bunup.transform.position.y > -0.554F && this.Bunup.transform.position.y < -0.305F)
				{
					float y = -0.412f;
					// position is a Vector3 struct, so it is copied, changed and assigned back as
					// a whole.
					var temp = this.Bunup.transform.position;
					temp.y = y;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.y > -0.305F && this.Bunup.transform.position.y < -0.06F)
				{
					// Example: a y of -0.2 falls in this band and becomes -0.163.
					float y = -0.163F;
					var temp = this.Bunup.transform.position;
					temp.y = y;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.y > -0.06F && this.Bunup.transform.position.y < 0.1906F)
				{
					float y = 0.083F;
					var temp = this.Bunup.transform.position;
					temp.y = y;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.y > 0.1906F && this.Bunup.transform.position.y < 0.4330F)
				{
					float y = 0.3500F;
					var temp = this.Bunup.transform.position;
					temp.y = y;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.y > 0.4330F && this.Bunup.transform.position.y < 0.6950F)
				{
					float y = 0.5670F;
					var temp = this.Bunup.transform.position;
					temp.y = y;
					this.Bunup.transform.position = temp;
				}
			}
			
			
			// Beyond ±1.5 on this object's own z there is no z snap. Any rotation set here is
			// replaced by the x1 rotation at the end of this branch.
			if (transform.position.z < -1.50f)
			{
				Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
			}
			else if (transform.position.z > 1.50f)
			{
				Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
			}
			else
			{
				
				// Example: a Bunup z of 0.5 lands in the 0.388..0.659 band and becomes 0.533. A z
				// of exactly -1.202 matches no band.
				if (this.Bunup.transform.position.z > -1.461F && this.Bunup.transform.position.z < -1.202F)
				{
					float z = -1.342F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > -1.202F && this.Bunup.transform.position.z < -0.961F)
				{
					float z = -1.051F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > -0.961F && this.Bunup.transform.position.z < -0.685F)
				{
					float z = -0.799F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > -0.685F && this.Bunup.transform.position.z < -0.42F)
				{
					float z = -0.524F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > -0.42F && this.Bunup.transform.position.z < -0.149F)
				{
					float z = -0.265F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > -0.149F && this.Bunup.transform.position.z < 0.1300F)
				{
					float z = 0.0090F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > 0.1300F && this.Bunup.transform.position.z < 0.388F)
				{
					float z = 0.2670F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > 0.388F && this.Bunup.transform.position.z < 0.659F)
				{
					float z = 0.533F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > 0.659F && this.Bunup.transform.position.z < 0.922F)
				{
					float z = 0.809F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				else if (this.Bunup.transform.position.z > 0.922F && this.Bunup.transform.position.z < 1.207F)
				{
					float z = 1.067923F;
					var temp = this.Bunup.transform.position;
					temp.z = z;
					this.Bunup.transform.position = temp;
				}
				
			}
			Bunup.transform.eulerAngles = new Vector3(x1, 0, 270);
		}
		else if (other.name=="Cube180")
		{
			// Reverses the heading. For example, 270 plus 180 gives 450, which the chain below
			// folds to 90.
			x1 = x1 + 180;
			if (x1 == 360)
			{
				x1 = 0;
			}
			else if (x1 == 450)
			{
				x1 = 90;
			}
			else if (x1 == -90)
			{
				x1 = 270;
			}
			else if (x1 == -180)
			{
				x1 = 180;
			}
			else if (x1 == -270)
			{
				x1 = 90;
			}
			else if (x1 == -360)
			{
				x1 = 0;
			}
			Bunup.transform.eulerAngles = new Vector3(x1, 0, 270);
		}
		else if (other.name=="snowball")
		{
			diodos.SetActive(true);
			victorytext.SetActive(true);
			// Pushes along world +x with a force of 30 in a single call.
			rigidbody.AddForce(Vector3.right*30);
			audio.Play();
			SCORE.score += 5;
			// Nothing follows the wait, so it only delays the end of the coroutine.
			yield return new WaitForSeconds(1);
		}
		
	}
	
}
