/*
 * Places the camera each frame behind and above a target and turns it to face the target. It runs
 * in LateUpdate so the target has already moved that frame.
 */
using UnityEngine;

[AddComponentMenu("Camera-Control/Smooth Follow")]
[System.Serializable]
public class SmoothFollow : MonoBehaviour {
	public Transform target;
	public float distance = 2.75f;
	public float height = 2.5f;
	public float heightDamping = 2.0f;
	public float rotationDamping;
	public float lookAtAngle;

    void LateUpdate () {
	
		// Early out if we don't have a target
		if (!target)
			return;

		// Calculate the current rotation angles
		var wantedRotationAngle = target.eulerAngles.y;
		var wantedHeight = target.position.y + height;
		
		var tempRotation = lookAtAngle;
		var currentHeight = transform.position.y;
		
		// The blend starts from lookAtAngle every frame, not from the last result, so the yaw sits
		// a fixed fraction of the way toward the target's yaw. With the default rotationDamping of
		// 0 it stays at lookAtAngle.
		tempRotation = Mathf.LerpAngle (tempRotation , wantedRotationAngle, rotationDamping * Time.deltaTime);
		currentHeight = Mathf.Lerp(currentHeight , wantedHeight , heightDamping * Time.deltaTime);
		
		
		// Convert the angle into a rotation
		var currentRotation = Quaternion.Euler (0, tempRotation, 0);

		// Set the position of the camera on the x-z plane to:
		// distance meters behind the target

	    transform.position = target.position;
		transform.position -= currentRotation * Vector3.forward * distance;

		// Set the height of the camera
	    Vector3 tempPosition = transform.position;
		tempPosition.y = currentHeight;
		transform.position = tempPosition;

	    // Always look at the target
	    transform.LookAt(target);
	}
}
