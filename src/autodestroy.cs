/*
 * Removes its object five seconds after it starts.
 */
using UnityEngine;

[System.Serializable]
public class autodestroy : MonoBehaviour {

	public void Start () {
		Destroy(gameObject, 5);
		
	}
	
	public void Update () {
		
	}
}
