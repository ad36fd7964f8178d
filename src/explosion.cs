/*
 * Hides the "Small explosion" child at start and shows it on any frame AVATARSCRIPTGIRL.explosion2
 * equals 1; nothing here hides it again.
 */
using UnityEngine;

[System.Serializable]
public class explosion : MonoBehaviour {

	// Use this for initialization
	public void Start () {
		transform.Find("Small explosion").gameObject.SetActive(false);
	}
	
	// Update is called once per frame
	public void Update () {
		if(AVATARSCRIPTGIRL.explosion2 == 1){
			transform.Find("Small explosion").gameObject.SetActive(true);}
	}
}
