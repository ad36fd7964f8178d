/*
 * Moves the object along its local z each frame. Once it passes world z 3.17 it is reset to a
 * fixed x and z, given a new rotation and placed at one of three random heights.
 */
using UnityEngine;
using System;

[Serializable]
public class movexaxis : MonoBehaviour
{
    private int x         =  0;  
    
    public float speed    = -0.22f;                     
   
    public void Start ()
    {
    }
     
    // Update is called once per frame
    public void  Update ()
    {
	transform.Translate(new Vector3(0, 0, speed * Time.deltaTime));
	
	// Only the rotation changes here and the position is left alone.
	if (transform.position.x < -1.47f) 
	{
	transform.eulerAngles = new Vector3(0, 0, 270);
	}
	if (transform.position.z > 3.17f) 
	{
		transform.eulerAngles = new Vector3(0, 270, 270);
                
                float height22 = -0.062f;
		Vector3 pos22 = transform.position;
		pos22.x = height22;
		transform.position = pos22;
		
		float height = -1.32f;
		Vector3 pos = transform.position;
		pos.z = height;
		transform.position = pos;
		
		// Range(1, 9) yields 1 to 8, so 0.31 and 0.067 each get three of the eight values and
		// -0.351 gets the remaining two.
		x = UnityEngine.Random.Range(1, 9); 
		if ( x == 1|| x == 4 || x == 7 )
		{
		float heighty = 0.31f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
		else if ( x == 2|| x == 5 || x == 8 )
		{
		float heighty = 0.067f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
		else 
		{
		float heighty = -0.351f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
        }
	
    }
    
    
    
}
