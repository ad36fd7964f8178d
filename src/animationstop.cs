/*
 * Freezes this object's Animator at start by setting its speed to 0, and stores it in the static
 * field, which holds whichever instance started last.
 */
using UnityEngine;

[System.Serializable]
public class animationstop : MonoBehaviour {

	[System.NonSerialized]
	public static Animator animator;
	
	// Use this for initialization
	public void Start () {
		animator = (Animator)GetComponent(typeof(Animator));
		animator.speed = 0;
	}
	
	// Update is called once per frame
	public void Update () {
		
	}
}
