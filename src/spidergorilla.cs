/*
 * Each cycle waits delay1 seconds and rises from the start position to pointB in a third of a
 * second. It then tips 270° about x, travels to a randomly shifted pointC in two seconds, turns
 * the remaining 90° and snaps back to the start.
 */
using System;
using UnityEngine;

[Serializable]
public class spidergorilla : MonoBehaviour
{
	public Vector3 pointB;

	public Vector3 pointC;

	public float delay1;

	public spidergorilla()
	{
	}

	public virtual System.Collections.IEnumerator Start()
	{
		Vector3 pointA = transform.position;

		for (; ; )
		{
			yield return new WaitForSeconds(delay1);
			yield return StartCoroutine_Auto(MoveObject(transform, pointA, pointB, 1));
			transform.Rotate(270, 0, 0);
			pointC.x = UnityEngine.Random.Range(pointC.x - 10, pointC.x + 10);
			yield return StartCoroutine_Auto(MoveObject(transform, pointB, pointC, 6));
			// The two Rotate calls sum to 360°, so the orientation is restored before the next
			// cycle.
			transform.Rotate(90, 0, 0);
			yield return StartCoroutine_Auto(MoveObject(transform, pointB, pointA, 0));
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
