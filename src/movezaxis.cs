/*
 * Moves the object along its local z each frame. After it passes world z 3.17 it wraps back to
 * -3.262, and each wrap places it at one of three random heights.
 */
using UnityEngine;
using System;

[Serializable]
public class movezaxis : MonoBehaviour
{
    private int x         =  0;  
    
    
    public float speed    = 0.52f;                     
    
   
    public void Start ()
    {
    }
     
    // Update is called once per frame
    public void  Update ()
    {
	transform.Translate(new Vector3(0, 0, speed * Time.deltaTime));
	
	
	
	if (transform.position.z > 3.17f) 
	{
		float height = -3.262f;
		Vector3 pos = transform.position;
		pos.z = height;
		transform.position = pos;
		
		// Values run 1 to 8, giving -0.105 and 0.115 a 3 in 8 chance each and 0.356 a 2 in 8
		// chance.
		x = UnityEngine.Random.Range(1, 9); 
		if ( x == 1|| x == 4 || x == 7 )
		{
		float heighty = -0.105f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
		else if ( x == 2|| x == 5 || x == 8 )
		{
		float heighty = 0.115f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
		else 
		{
		float heighty = 0.356f;
		
		Vector3 posy = transform.position;
		posy.y = heighty;
		transform.position = posy;
		} 
        }
	
    }
    
    
    
}
