/*
 * Snaps this object to a target's position every frame, and to its facing too when faceForward is
 * set.
 */
using UnityEngine;

[System.Serializable]
public class FollowTransform : MonoBehaviour {

	public Transform targetTransform;
	public bool faceForward;

	private Transform thisTransform;
	// Use this for initialization
	void Start () {
		this.thisTransform = transform;
	}
	
	// Update is called once per frame
	void Update () {
		thisTransform.position = targetTransform.position;
		if (faceForward)
		{
			thisTransform.forward = targetTransform.forward;
		}
	}
}
