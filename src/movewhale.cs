/*
 * Moves a whale backwards along its local z axis and steers the Bunup object. Leaving the z or y
 * limits flips Bunup to one of two fixed orientations. Entering turn triggers changes Bunup's x
 * heading in 90 or 180 degree steps, kept within 0 to 270. On a 90 degree trigger, Bunup is also
 * snapped to the centre of the position band it is in before the new heading is applied. A
 * snowball hit shows the victory objects and adds 5 to SCORE.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movewhale : MonoBehaviour {

	public GameObject victorytext;
	
	public GameObject Bunup;
	
	public GameObject diodos;
	
	public float speedy = 0;
	
	/// <summary>
	/// Current heading of Bunup in degrees; it starts at 90 and changes only in 90 or 180 steps, so
	/// it stays an exact multiple of 90 and the == checks below compare exactly.
	/// </summary>
	private float x1 = 90;
	
	private float x2;
	
	public float z1 = -1.38f;
	
	public float z2 = 1.5f;
	
	public float y1 = -0.65f;
	
	public float y2 = 0.65f;
	
	
	/// <summary>
	/// Static, so one value is shared by every movewhale instance and can be set without a
	/// reference to any of them.
	/// </summary>
	[System.NonSerialized]
	public static float speed = 0.4f;
	
	// Use this for initialization
	public virtual void Start () {
	
	}
	
	// Update is called once per frame
	public virtual void Update () {
		transform.Translate (0, 0, -speed * Time.deltaTime);		
		if (transform.position.z < z1) 
		{
			Bunup.transform.eulerAngles = new Vector3 (0, 180, 90);	
		}
		else if (transform.position.z > z2)
			{
				Bunup.transform.eulerAngles = new Vector3 (0, 0, 270);
			}
		// Checked after the z limits, so when both axes are out of range, the y result is the one
		// that stands.
		if (transform.position.y < y1) 
		{
			Bunup.transform.eulerAngles = new Vector3 (0, 180, 90);	
		}
		else if (transform.position.y > y2)
			{
				Bunup.transform.eulerAngles = new Vector3 (0, 0, 270);
			}
	}
	
	public virtual IEnumerator OnTriggerEnter (Collider other) {
		if (other.name == "Cube" || other.name == "Cube2") 
		{
			// The int overload returns 1 to 5, so odd values (three of five) turn +90 and even
			// ones turn -90.
			x2 = Random.Range(1, 6);
			if (x2 == 1  || x2 == 3 || x2 == 5  ) 
			{
				x1 = x1 + 90;	
			}
			else
			{
			x1 = x1 - 90;	
			}
		
			// Wraps the result into 0..270, e.g. 270+90=360 gives 0 and 0-90=-90 gives 270.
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
			// At headings 0 and 180, Bunup's y snaps to the centre of one of five bands, e.g.
			// y=-0.4 lies in (-0.554,-0.305) and becomes -0.412; a y exactly on a band edge or
			// outside every band is left unchanged.
			if (x1 == 0 || x1 == 180) 
			{
				
				if ((Bunup.transform.position.y > -0.554f) && (Bunup.transform.position.y < -0.305f) )
				{
				float yPos = -0.412f;	
					Vector3 newPos6 = Bunup.transform.position;
					newPos6.y = yPos;
					Bunup.transform.position = newPos6;
				}
				if ((Bunup.transform.position.y > -0.305f) && (Bunup.transform.position.y < -0.06f) )
				{
				float yPos = -0.163f;
					Vector3 newPos6 = Bunup.transform.position;
					newPos6.y = yPos;
					Bunup.transform.position = newPos6;
				}
				if ((Bunup.transform.position.y > -0.06f) && (Bunup.transform.position.y < 0.1906f) )
				{
				float yPos = 0.083f;
					Vector3 newPos6 = Bunup.transform.position;
					newPos6.y = yPos;
					Bunup.transform.position = newPos6;
				
				}
				if ((Bunup.transform.position.y > 0.1906f) && (Bunup.transform.position.y < 0.433f) )
				{
				float yPos = 0.35f;
					Vector3 newPos6 = Bunup.transform.position;
					newPos6.y = yPos;
					Bunup.transform.position = newPos6;			
				}
				if ((Bunup.transform.position.y > 0.433f) && (Bunup.transform.position.y < 0.695f) )
				{
				float yPos = 0.567f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.y = yPos;
					Bunup.transform.position = newPos6;
				}
					
			}
			
			// The limit test uses the whale's own z, but the snapping below uses Bunup's z across
			// ten bands, e.g. 0.5 lies in (0.388,0.659) and becomes 0.533.
			if (transform.position.z < -1.5f) 
			{
				Bunup.transform.eulerAngles = new Vector3 (0, 180, 90);
				
			}
			else if (transform.position.z > 1.5f)
			{
				Bunup.transform.eulerAngles = new Vector3 (0, 0, 270);
			}
			else
			{
				if ((Bunup.transform.position.z > -1.461f) && (Bunup.transform.position.z < -1.202f) )
				{
				float zPos = -1.342f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;
				}
				if ((Bunup.transform.position.z > -1.202f) && (Bunup.transform.position.z < -0.961f) )
				{
				float zPos = -1.051f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;
				}
				if ((Bunup.transform.position.z > -0.961f) && (Bunup.transform.position.z < -0.685f) )
				{
				float zPos = -0.799f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > -0.685f) && (Bunup.transform.position.z < -0.42f) )
				{
				float zPos = -0.524f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > -0.42f) && (Bunup.transform.position.z < -0.149f) )
				{
				float zPos = -0.265f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > -0.149f) && (Bunup.transform.position.z < 0.13f) )
				{
				float zPos = 0.009f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > 0.13f) && (Bunup.transform.position.z < 0.388f) )
				{
				float zPos = 0.267f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > 0.388f) && (Bunup.transform.position.z < 0.659f) )
				{
				float zPos = 0.533f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > 0.659f) && (Bunup.transform.position.z < 0.922f) )
				{
				float zPos = 0.809f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
				if ((Bunup.transform.position.z > 0.922f) && (Bunup.transform.position.z < 1.207f) )
				{
				float zPos = 1.0679230f;
					Vector3 newPos6 = Bunup.transform.position;
						newPos6.z = zPos;
					Bunup.transform.position = newPos6;	
				}
			}
			// Applies the new heading after any snapping, with the z angle held at 270.
			Bunup.transform.eulerAngles = new Vector3 (x1, 0, 270);
		}
		else if (other.name == "Cube180") 
		{
			// A half turn: 180+180=360 wraps to 0 and 270+180=450 wraps to 90; no position
			// snapping is done here.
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
			Bunup.transform.eulerAngles = new Vector3 (x1, 0, 270);
			
		}
		else if (other.name == "snowball") 
		{
			diodos.SetActive (true);
			victorytext.SetActive (true); 	
			// Pushes the whale along world +x through its Rigidbody and adds 5 points; the one
			// second wait only delays the end of the coroutine.
			rigidbody.AddForce( Vector3.right * 30);
			SCORE.score = SCORE.score + 5;
			yield return new WaitForSeconds(1);
		}
	}

	public virtual void Main () {
	}
}
