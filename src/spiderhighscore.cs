/*
 * While the static flag oncollisionwoman.newhighscore is true, moves along its local z at speed
 * units per second (8 by default).
 */
using System;
using UnityEngine;

[Serializable]
public class spiderhighscore : MonoBehaviour
{
	public int speed;

	public spiderhighscore()
	{
		speed = 8;
	}

	public virtual void Update()
	{
		if (oncollisionwoman.newhighscore)
		{
			transform.Translate(0, 0, speed * Time.deltaTime);
			// Dropping below y 2.5 lifts it to 15; dropping below world z 40 puts it back at
			// 81.41859.
			if (!(transform.position.y >= 2.5f))
			{
				int height = 15;
				Vector3 position = transform.position;
				position.y = height;
				transform.position = position;
			}

			if (!(transform.position.z >= 40))
			{
				float depth = 81.41859f;
				Vector3 position = transform.position;
				position.z = depth;
				transform.position = position;
			}
		}
	}

	public virtual void Main()
	{
	}
}
