/*
 * When a woman-tagged object enters this trigger, two random draws each pick one tagged scene
 * object and move it to a fixed spot. The first draw sends its pick to x 1856 and the second to x
 * 1839.424, and each spot keeps a y and z chosen per object. The draws are independent, so both
 * can pick the same tag; then the second move wins and that object ends at x 1839.424.
 */
using System;
using UnityEngine;
[Serializable]
public class bk : MonoBehaviour
{
	/// <summary>
	/// Holds the latest draw; both draws in one trigger event reuse it, and nothing reads it
	/// between events.
	/// </summary>
	private int x2;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnTriggerEnter( Collider other )
	{
		// Tags are compared by string; any other entering object is ignored.
		if ( other.gameObject.tag == "woman" )
		{
		    // Range with int arguments excludes the upper bound, so this yields 1 to 26. Values n
		    // and n+12 share a target for n from 1 to 12, giving each of those twelve objects 2
		    // chances in 26, while 25 and 26 get 1 chance each. Example: a draw of 14 moves the
		    // scenery object to (1856, 5.081468, 58.74623).
		    x2 = UnityEngine.Random.Range(1, 27);
		    // FindWithTag searches again on every call and returns a single active object, so only
		    // one object per tag is moved.
		    if(x2 == 1 || x2 == 13)
		       GameObject.FindWithTag("modelbox").transform.position = new Vector3(1856, 5.248112f, 58.74623f);
		    else if(x2 == 2 || x2 == 14)  
		       GameObject.FindWithTag("scenery").transform.position = new Vector3(1856, 5.081468f, 58.74623f);
		    else if(x2 == 3  || x2 == 15)      
		       GameObject.FindWithTag("fence1").transform.position = new Vector3(1856, 5.942554f, 58.74623f);
		    else if(x2 == 4 || x2 == 16)      
		       GameObject.FindWithTag("kormoi").transform.position = new Vector3(1856, 5.455781f, 58.74623f);
		    else if(x2 == 5 || x2 == 17)
		       GameObject.FindWithTag("barrel").transform.position = new Vector3(1856, 5.639413f, 60.11018f);
		    else if(x2 == 6  || x2 == 18)     
		       GameObject.FindWithTag("racks").transform.position = new Vector3(1856, 5.598337f, 58.74623f);
		    else if(x2 == 7 || x2 == 19)     
		       GameObject.FindWithTag("rock2").transform.position = new Vector3(1856, 4.341072f, 60.28039f);
		    else if(x2 == 8 || x2 == 20)      
		       GameObject.FindWithTag("wall").transform.position = new Vector3(1856, 4.880651f, 54.42854f);
		    else if(x2 == 9 || x2 == 21)      
		       GameObject.FindWithTag("fence2").transform.position = new Vector3(1856, 6.190316f, 58.74623f);
		    else if(x2 == 10 || x2 == 22)      
		       GameObject.FindWithTag("fencegate").transform.position = new Vector3(1856, 4.693166f, 58.74623f);
		    else if(x2 == 11 || x2 == 23)     
		       GameObject.FindWithTag("molivia").transform.position = new Vector3(1856, 4.825207f, 58.74623f);
		    else if(x2 == 12 || x2 == 24)      
		       GameObject.FindWithTag("billboard").transform.position = new Vector3(1856, 5.86122f, 58.74623f);
		    else if(x2 == 25)      
		       GameObject.FindWithTag("petra").transform.position = new Vector3(1856, 4.99333f, 58.74623f);
		    else if(x2 == 26)      
		       GameObject.FindWithTag("fenceroad").transform.position = new Vector3(1856, 5.248112f, 58.74623f);
		    
		    // This draw yields 1 to 27: the same twelve paired targets, then awning, petra and
		    // fenceroad at 25, 26 and 27, with 1 chance in 27 each.
		    x2 = UnityEngine.Random.Range(1, 28);
		    if(x2 == 1 || x2 == 13)
		       GameObject.FindWithTag("modelbox").transform.position = new Vector3(1839.424f, 5.248112f, 58.74623f);
		    else if(x2 == 2 || x2 == 14)  
		       GameObject.FindWithTag("scenery").transform.position = new Vector3(1839.424f, 5.081468f, 58.74623f);
		    else if(x2 == 3  || x2 == 15)      
		       GameObject.FindWithTag("fence1").transform.position = new Vector3(1839.424f, 5.942554f, 58.74623f);
		    else if(x2 == 4 || x2 == 16)      
		       GameObject.FindWithTag("kormoi").transform.position = new Vector3(1839.424f, 5.455781f, 58.74623f);
		    else if(x2 == 5 || x2 == 17)
		       GameObject.FindWithTag("barrel").transform.position = new Vector3(1839.424f, 5.639413f, 60.11018f);
		    else if(x2 == 6  || x2 == 18)     
		       GameObject.FindWithTag("racks").transform.position = new Vector3(1839.424f, 5.598337f, 58.74623f);
		    else if(x2 == 7 || x2 == 19)     
		       GameObject.FindWithTag("rock2").transform.position = new Vector3(1839.424f, 4.341072f, 60.28039f);
		    else if(x2 == 8 || x2 == 20)      
		       GameObject.FindWithTag("wall").transform.position = new Vector3(1839.424f, 4.880651f, 54.42854f);
		    else if(x2 == 9 || x2 == 21)      
		       GameObject.FindWithTag("fence2").transform.position = new Vector3(1839.424f, 6.190316f, 58.74623f);
		    else if(x2 == 10 || x2 == 22)      
		       GameObject.FindWithTag("fencegate").transform.position = new Vector3(1839.424f, 4.693166f, 58.74623f);
		    else if(x2 == 11 || x2 == 23)     
		       GameObject.FindWithTag("molivia").transform.position = new Vector3(1839.424f, 4.825207f, 58.74623f);
		    else if(x2 == 12 || x2 == 24)      
		       GameObject.FindWithTag("billboard").transform.position = new Vector3(1839.424f, 5.86122f, 58.74623f);
		    else if(x2 == 25)      
		       GameObject.FindWithTag("awning").transform.position = new Vector3(1839.424f, 5.600791f, 58.74623f);
		    else if(x2 == 26)      
		       GameObject.FindWithTag("petra").transform.position = new Vector3(1839.424f, 4.99333f, 58.74623f);
		    else if(x2 == 27)      
		       GameObject.FindWithTag("fenceroad").transform.position = new Vector3(1839.424f, 5.248112f, 58.74623f);
		}
	}
	
	public virtual void Main()
	{
	}
	
}
