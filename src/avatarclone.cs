/*
 * Spawns one anthropos copy at this object's pose on a frame when cloneavatar is raised and
 * swipeball2.navgeioantras is true, then lowers the flag; Start lowers it too.
 */
using UnityEngine;

[System.Serializable]
public class avatarclone : MonoBehaviour {

    public Rigidbody anthropos;
    [System.NonSerialized]
    public static bool cloneavatar;


    public void Start() {
        cloneavatar = false;
    }


    public void Update()  {

		var a = true;
		
        if (cloneavatar == a && swipeball2.navgeioantras == a) {

            Rigidbody clone4 = null;
			clone4 = (Rigidbody)Instantiate(anthropos, transform.position, transform.rotation);

            cloneavatar = false;

        }
	
    }

}
