/*
 * Once the "woman" object's x plus 5 is below this object's x, fl latches and the object moves
 * along local z for good; it is destroyed once its x is no greater than x2's.
 */
using UnityEngine;

public class appearhuntanimal : MonoBehaviour {
	public Transform x2;
	public float speed;
	private bool fl;
	
	public appearhuntanimal (){
		speed = 4.4f;
	}
	
	public void Update (){
    	if( ((GameObject.FindWithTag("woman").transform.position.x) + 5) < (transform.position.x) || fl)
    	{
    		transform.Translate(0, 0, speed * Time.deltaTime);
    		fl = true;
    	}
    	if(!(transform.position.x>x2.transform.position.x))
    	{
	    	Destroy(gameObject);
    	}
	}
	
	public void Main () {}
}
