/*
 * Spawns one anthropos copy at this object's position, turned 180 degrees about y, on each frame
 * cloneavatargirl is raised, then lowers the flag.
 */
using UnityEngine;

[System.Serializable]
public class avatarclonegirl : MonoBehaviour {

	public Rigidbody anthropos;
    [System.NonSerialized]
    public static bool cloneavatargirl;

	public void Start () {


	}
	
	public void Update () {
		
		var a = true;
        if(cloneavatargirl == a)  {

            Rigidbody clone4 = null;
			clone4 = (Rigidbody)Instantiate(anthropos, transform.position, transform.rotation);
			clone4.transform.Rotate(0,180,0);
			
				
            cloneavatargirl = false;
        
        }
	}
}
