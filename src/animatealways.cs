/*
 * Calls Play on the object's legacy Animation component every frame.
 */
using UnityEngine;

public class animatealways : MonoBehaviour {

	public animatealways (){}

	public void  Start (){}

	public void  Update (){
		animation.Play();
	}

	public void  Main (){}
}
