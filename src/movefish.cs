/*
 * Drives a mover along its local z axis and, on trigger hits, turns and realigns the separate
 * Bunup object. Update moves the object, can ease the main camera after it, and resets Bunup's
 * orientation once the mover passes the z or y limits. OnTriggerEnter keeps a running angle x1 in
 * 90 degree steps, starting at 0. Cube and Cube2 turn it randomly by ±90 and snap Bunup onto fixed
 * y and z values, while Cube180 turns it by 180. The static speed is shared by every movefish
 * instance.
 */
using UnityEngine;

[System.Serializable]
public class movefish : MonoBehaviour
{
	public GameObject Bunup;
	public float speedy = 0;
	public int mosquito = 5;
	private float x1;
	private float x2;
	private bool finito = false;
	/// <summary>
	/// Static, so a change made anywhere applies to all movefish objects, and each Start puts it
	/// back to -0.4.
	/// </summary>
	public static float speed = -0.4f;
    public float z1 = -1.38f;
    public float z2 = 1.5f;

    public float y1 = -0.65f;
    public float y2 = 0.65f;
    private int smoothTime = 2;
    private Vector3 velocity = Vector3.zero;

	void Start () {
	speed =-0.4f;
	finito =false;
	mosquito=5;
	}

	void Update (){

 // camera Usage
 if (finito){
Vector3 wantAtPosition = transform.TransformPoint(new Vector3(0,0,0));
wantAtPosition.x = -1;

Camera.main.transform.position = Vector3.SmoothDamp(Camera.main.transform.position, wantAtPosition , ref velocity, smoothTime);
 }

 // Moves by -speed, so the default -0.4 gives +0.4 units per second along local z.
 transform.Translate (0,0,-speed * Time.deltaTime);
	if (transform.position.z < z1){
	Bunup.transform.eulerAngles = new Vector3(270,180,90);
	}
	else if (transform.position.z > z2){
	Bunup.transform.eulerAngles = new Vector3(270,0,270);
	}
	// The y checks run after the z checks, so when both limits are crossed the y orientation wins.
	if (transform.position.y < y1){
	Bunup.transform.eulerAngles = new Vector3(270,0,0);
	}
	else if (transform.position.y > y2){
	Bunup.transform.eulerAngles = new Vector3(0,180,180);
	}
	}

	void OnTriggerEnter (Collider other) {

	if (other.name == "Cube" || other.name== "Cube2" ){
	// The integer Random.Range(1,6) yields 1 to 5: odd rolls (1, 3, 5) add 90 and even rolls (2,
	// 4) subtract 90, so adding is chosen three times in five.
	x2 = Random.Range(1,6);
	if(x2==1 || x2==3 || x2==5 ){x1 +=90 ;
	}else { x1 -=90 ;  }
	         // Folds x1 back into 0 to 270; for example x1 = 0 with a roll of 2 gives -90, stored
	         // as 270.
	         if(x1 == 360 ) x1=0;
         else if(x1 == -90 )	x1=270;
         else if(x1 == -180 )x1=180;
         else if(x1 == -270 )x1=90;
         else if(x1 == -360)x1=0;
	// Only at 0 or 180 is Bunup's y snapped to the middle value of its band; y = -0.2 lies in
	// (-0.305, -0.06) and becomes -0.163. A y exactly on a band edge or outside all bands is left
	// as is.
	if (x1 == 0 || x1==180){
 	if(Bunup.transform.position.y > -0.554f && Bunup.transform.position.y < -0.305f )
        {
            Bunup.transform.position = new Vector3(Bunup.transform.position.x, -0.412f, Bunup.transform.position.z);
        }
        else if (Bunup.transform.position.y > -0.305f && Bunup.transform.position.y < -0.06f )
        {
            Bunup.transform.position = new Vector3(Bunup.transform.position.x, -0.163f, Bunup.transform.position.z);
        }
         else if (Bunup.transform.position.y > -0.06f && Bunup.transform.position.y < 0.1906f )
        {
            Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.083f, Bunup.transform.position.z);
        }
		else if (Bunup.transform.position.y > 0.1906f && Bunup.transform.position.y < 0.433f )
        {
            Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.35f, Bunup.transform.position.z);
        }
         else if (Bunup.transform.position.y > 0.433f && Bunup.transform.position.y < 0.695f )
        {
            Bunup.transform.position = new Vector3(Bunup.transform.position.x, 0.567f, Bunup.transform.position.z);
        }
    }

        // Past z = ±1.5 Bunup only gets an edge orientation; otherwise its z snaps to one of ten
        // band values, e.g. 0.2 becomes 0.267.
        if (transform.position.z < -1.5f){
			Bunup.transform.eulerAngles = new Vector3(270,180,180);
			}
			else if (transform.position.z > 1.5f){
			Bunup.transform.eulerAngles = new Vector3(270,0,0);
			}
			else{


			if(Bunup.transform.position.z > -1.461f && Bunup.transform.position.z < -1.202f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -1.342f);
	        }
	        else if (Bunup.transform.position.z > -1.202f && Bunup.transform.position.z < -0.961f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -1.051f);
	        }
	         else if (Bunup.transform.position.z > -0.961f && Bunup.transform.position.z < -0.685f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.799f);
	        }
			else if (Bunup.transform.position.z > -0.685f && Bunup.transform.position.z < -0.42f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.524f);
	        }
	         else if (Bunup.transform.position.z > -0.42f && Bunup.transform.position.z < -0.149f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, -0.265f);
	        }
	        else if (Bunup.transform.position.z > -0.149f && Bunup.transform.position.z < 0.13f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.009f);
	        }
			else if (Bunup.transform.position.z > 0.13f && Bunup.transform.position.z < 0.388f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.267f);
	        }
	         else if (Bunup.transform.position.z > 0.388f && Bunup.transform.position.z < 0.659f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.533f);
	        }
	          else if (Bunup.transform.position.z > 0.659f && Bunup.transform.position.z < 0.922f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 0.809f);
	        }
			else if (Bunup.transform.position.z > 0.922f && Bunup.transform.position.z < 1.207f )
	        {
	            Bunup.transform.position = new Vector3(Bunup.transform.position.x, Bunup.transform.position.y, 1.067923f);
	        }
			}
			// Set after the branches above, so this x1 orientation is what Bunup keeps at the end
			// of the call.
			Bunup.transform.eulerAngles = new Vector3(x1,0,0);

	}else if(other.name == "Cube180"){x1 +=180;	         if(x1 == 360 ) x1=0;
         else if(x1 == 450 )	x1=90;
         else if(x1 == -90 )	x1=270;
         else if(x1 == -180 )x1=180;
         else if(x1 == -270 )x1=90;
         else if(x1 == -360)x1=0;
			// In the Cube180 branch x1 is turned by 180 and wrapped, e.g. 270 + 180 = 450 becomes
			// 90. It is then applied as Bunup's y angle under a fixed x of 270.
			Bunup.transform.eulerAngles = new Vector3(270,x1,0);}
	}

	}
