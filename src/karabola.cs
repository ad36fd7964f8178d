/*
 * Caps this object's height at 4.5 every frame by writing back an edited copy, since position
 * components can't be assigned directly.
 */
using UnityEngine;

[System.Serializable]
public class karabola : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		if (transform.position.y > 4.5f){
			Vector3 position = transform.position;
			position.y = 4.5f;
			transform.position = position;
	}
}
}
