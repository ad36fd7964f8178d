/*
 * Once the "woman" object's x plus 5 is below this object's x, fl latches and the object moves 4
 * units per second along local x; it is destroyed at or below x2's x.
 */
using UnityEngine;

public class appearhuntmotor : MonoBehaviour {
	public Transform x2;
	private bool fl;
	
	public appearhuntmotor (){
	}
	
	public void Update (){
    	if( ((GameObject.FindWithTag("woman").transform.position.x) + 5) < (transform.position.x) || fl)
    	{
    		transform.Translate(4 * Time.deltaTime, 0, 0);
    		fl = true;
    	}
    	if(!(transform.position.x>x2.transform.position.x))
    	{
	    	Destroy(gameObject);
    	}
	}
	
	public void Main () {}
}
