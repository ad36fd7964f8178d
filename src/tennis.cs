/*
 * Repeatedly moves the object from its start up to pointD, then down to pointC at height 0.9, then
 * snaps back, pausing delay1 seconds each cycle.
 */
using System;
using UnityEngine;

[Serializable]
public class tennis : MonoBehaviour
{
	public Vector3 pointB;

	public Vector3 pointC;

	public Vector3 pointD;

	public float delay1;

	public tennis()
	{
	}

	public virtual System.Collections.IEnumerator Start()
	{
		Vector3 pointA = transform.position;
		pointB.x = transform.position.x;
		pointB.y = transform.position.y + 5;
		pointB.z = transform.position.z - 8;
		// Targets are rebuilt from the start position, overriding inspector values. For example, a
		// start of (0, 1, 50) gives pointD (0, 4, 52) and pointC (0, 0.9, 11.5).
		pointD.x = transform.position.x;
		pointD.y = transform.position.y + 3;
		pointD.z = transform.position.z + 2;
		pointC.x = transform.position.x;
		pointC.y = 0.9f;
		pointC.z = transform.position.z - 38.5f;

		for (; ; )
		{
			yield return new WaitForSeconds(delay1);
			yield return StartCoroutine_Auto(MoveObject(transform, pointA, pointD, 0.5f));
			// pointC.x shifts by up to 6 each cycle from its previous value, so the end point
			// drifts as a random walk.
			pointC.x = UnityEngine.Random.Range(pointC.x - 6, pointC.x + 6);
			yield return StartCoroutine_Auto(MoveObject(transform, pointD, pointC, 4.5f));
			yield return StartCoroutine_Auto(MoveObject(transform, pointC, pointA, 0));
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
