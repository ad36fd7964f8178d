/*
 * Moves this object forward each frame and steers a separate object, Bunup, through its rotation
 * and position, reacting to trigger contacts by the other object's name. Leaving the z1..z2 or
 * y1..y2 range turns Bunup to one of two fixed edge rotations. Touching Cube or Cube2 gives Bunup
 * a random quarter-turn pitch and snaps it onto fixed rows, and Cube180 gives a half turn; the
 * pitch is kept in x1 between contacts. Snowball contacts shrink this object three times, and the
 * fourth shows the victory objects and adds 5 to SCORE.score.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class movesnowmanbig : MonoBehaviour
{
	public GameObject victorytext;
	public GameObject Bunup;
	public GameObject diodos;
	public float speedy;
	/// <summary>
	/// Snowball hit count; at 3 the next hit takes the victory branch and raises it to 4, after
	/// which snowball hits match no branch.
	/// </summary>
	public int times1;
	/// <summary>
	/// Amount taken off 0.4 for the next scale, growing by 0.1 per hit.
	/// </summary>
	private float times2;
	/// <summary>
	/// Pitch in degrees applied to Bunup, kept to 0, 90, 180 or 270 by the wrap steps.
	/// </summary>
	private float x1;
	private float x2;
	public float z1;
	public float z2;
	public float y1;
	public float y2;
	/// <summary>
	/// Static, so one value drives every instance of this class, and left out of serialization so
	/// no scene value sets it.
	/// </summary>
	[NonSerialized]
	public static float speed = 0.4f;

	/// <summary>
	/// Defaults; serialized public fields such as z1 and y2 can be replaced by values saved in the
	/// scene.
	/// </summary>
	public movesnowmanbig()
	{
		speedy = 0;
		times2 = 0.1f;
		x1 = 90f;
		z1 = -1.38f;
		z2 = 1.5f;
		y1 = -0.65f;
		y2 = 0.65f;
	}

	public virtual void Start()
	{
	}
	public virtual void Update()
	{
		// Moves along its own local z axis at speed units per second, independent of frame rate.
		transform.Translate(0, 0, speed*Time.deltaTime);
		if (transform.position.z < z1)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
		}
		else if (transform.position.z > z2)
		{
			Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
		}
		// Runs after the z check, so when both y and z are out of range the y result is kept.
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
	/// Returned as IEnumerator so Unity runs it as a coroutine, letting the snowball branches wait
	/// before restoring state.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter(Collider other)
	{
		if (other.name == "Cube" || other.name == "Cube2")
		{
			// The integer overload gives 1 to 5; odd rolls turn +90 and even rolls turn -90, so
			// +90 comes three times in five.
			x2 = UnityEngine.Random.Range(1, 6);
			if (x2 == 1 || x2 == 3 || x2 == 5)
			{
				x1 = x1 + 90;
			}
			else
			{
				x1 = x1 - 90;
			}
			// Wraps into 0..270: from 270 a +90 gives 360, stored as 0; from 0 a -90 gives -90,
			// stored as 270.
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
			// At pitch 0 or 180 Bunup's y moves to the middle of its band; bounds are strict, so a
			// y exactly on a bound or outside -0.554..0.695 stays unchanged.
			if (x1 == 0 || x1 == 180)
			{
				Vector3 position = Bunup.transform.position;
				if (position.y > -0.554f && position.y < -0.305f)
				{
					position.y = -0.412f;
					Bunup.transform.position = position;
				}
				else if (position.y > -0.305f && position.y < -0.06f)
				{
					position.y = -0.163f;
					Bunup.transform.position = position;
				}
				else if (position.y > -0.06f && position.y < 0.1906f)
				{
					position.y = 0.083f;
					Bunup.transform.position = position;
				}
				else if (position.y > 0.1906f && position.y < 0.433f)
				{
					position.y = 0.35f;
					Bunup.transform.position = position;
				}
				else if (position.y > 0.433f && position.y < 0.695f)
				{
					position.y = 0.567f;
					Bunup.transform.position = position;
				}
			}
			// The rotation set here is replaced by the x1 rotation applied after this block.
			if (transform.position.z < -1.5f)
			{
				Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
			}
			else if (transform.position.z > 1.5f)
			{
				Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
			}
			else
			{
				// Snaps Bunup's z to its band's middle, e.g. z = 0.5 lies in 0.388..0.659 and
				// becomes 0.533.
				Vector3 position = Bunup.transform.position;
				if (position.z > -1.461f && position.z < -1.202f)
				{
					position.z = -1.342f;
					Bunup.transform.position = position;
				}
				else if (position.z > -1.202f && position.z < -0.961f)
				{
					position.z = -1.051f;
					Bunup.transform.position = position;
				}
				else if (position.z > -0.961f && position.z < -0.685f)
				{
					position.z = -0.799f;
					Bunup.transform.position = position;
				}
				else if (position.z > -0.685f && position.z < -0.42f)
				{
					position.z = -0.524f;
					Bunup.transform.position = position;
				}
				else if (position.z > -0.42f && position.z < -0.149f)
				{
					position.z = -0.265f;
					Bunup.transform.position = position;
				}
				else if (position.z > -0.149f && position.z < 0.13f)
				{
					position.z = 0.009f;
					Bunup.transform.position = position;
				}
				else if (position.z > 0.13f && position.z < 0.388f)
				{
					position.z = 0.267f;
					Bunup.transform.position = position;
				}
				else if (position.z > 0.388f && position.z < 0.659f)
				{
					position.z = 0.533f;
					Bunup.transform.position = position;
				}
				else if (position.z > 0.659f && position.z < 0.922f)
				{
					position.z = 0.809f;
					Bunup.transform.position = position;
				}
				else if (position.z > 0.922f && position.z < 1.207f)
				{
					position.z = 1.067923f;
					Bunup.transform.position = position;
				}
			}
			Bunup.transform.eulerAngles = new Vector3(x1, 0, 270);
		}
		else if (other.name == "Cube180")
		{
			// Half turn: 90 becomes 270, 180 becomes 360 and then 0, 270 becomes 450 and then 90.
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
		else if (other.name == "snowball" && times1 == 3)
		{
			times1 = times1 + 1;
			diodos.SetActive(true);
			victorytext.SetActive(true);
			// Pushes along world x with a force of 30 in the default force mode.
			rigidbody.AddForce(Vector3.right * 30);
			audio.Play();
			SCORE.score += 5;
			yield return new WaitForSeconds(1);
		}
		else if (other.name == "snowball" && times1 < 3)
		{
			// Hides the snowball for one second so it cannot trigger again during the wait, then
			// restores it.
			other.collider.enabled = false;
			other.renderer.enabled = false;
			times1 = times1 + 1;
			// Starting from times1 = 0 and times2 = 0.1, hits give scales 0.3, 0.2 and 0.1.
			transform.localScale = new Vector3(0.4f - times2, 0.4f - times2, 0.4f - times2);
			times2 = times2 + 0.1f;
			audio.Play();
			yield return new WaitForSeconds(1);
			other.collider.enabled = true;
			other.renderer.enabled = true;
		}
	}

	public virtual void Main()
	{
	}
}
