/*
 * Flips this object's renderer and collider on and off together once per period, which is 1 second
 * by default.
 */
using System;
using UnityEngine;
[Serializable]
public class laseronoff : MonoBehaviour
{
	private float nextActionTime;
	public float period;
	
	public laseronoff()
	{
		period = 1f;
	}
	
	public virtual void Update()
	{
		if ( Time.time <= nextActionTime )
		{
		}
		else
		{
			// The period is added to the old deadline rather than to Time.time, which keeps the
			// toggles on a fixed schedule.
			nextActionTime += period;
			renderer.enabled = !renderer.enabled;
			collider.enabled = !collider.enabled;
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
