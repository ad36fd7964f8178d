/*
 * Patrols a closed four-leg route from its start position through pointB, pointC and pointD and
 * back. Each leg takes about 1.33 seconds, with a pause of delay1 before each lap.
 */
using System;
using UnityEngine;

[Serializable]
public class spidergorillatetragono : MonoBehaviour
{
	public Vector3 pointB;

	public Vector3 pointC;

	public Vector3 pointD;

	public float delay1;

	public spidergorillatetragono()
	{
	}

	public virtual System.Collections.IEnumerator Start()
	{
		Vector3 pointA = transform.position;

		for (; ; )
		{
			yield return new WaitForSeconds(delay1);
			yield return StartCoroutine_Auto(MoveObject(transform, pointA, pointB, 4));
			// After each leg the yaw is set outright rather than rotated, so a lap always ends at
			// yaw 90 whatever the earlier turns were; 360 here faces the same way as 0.
			transform.localEulerAngles = new Vector3(0, 360, 0);
			yield return StartCoroutine_Auto(MoveObject(transform, pointB, pointC, 4));
			transform.localEulerAngles = new Vector3(0, -90, 0);
			yield return StartCoroutine_Auto(MoveObject(transform, pointC, pointD, 4));
			transform.localEulerAngles = new Vector3(0, -180, 0);
			yield return StartCoroutine_Auto(MoveObject(transform, pointD, pointA, 4));
			transform.localEulerAngles = new Vector3(0, 90, 0);
		}
	}

	public virtual System.Collections.IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
	{
		float i = 0.0f;
		float rate = 3.0f / time;

		while (i < 1.0f)
		{
			i += Time.deltaTime * rate;
			thisTransform.position = Vector3.Lerp(startPos, endPos, i);
			yield return null;
		}
	}

	public virtual void Main()
	{
	}
}
