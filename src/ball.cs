/*
 * Copies swipeball2.ballleft into this object's TextMesh every frame, looking the component up
 * each time.
 */
using UnityEngine;

[System.Serializable]
public class ball : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		TextMesh textout = (TextMesh)GetComponent(typeof(TextMesh));
		textout.text = swipeball2.ballleft.ToString();
	
	}
}
