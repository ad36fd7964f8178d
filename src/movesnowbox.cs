/*
 * Moves this object along its local z axis at a static speed shared by all instances, turning and
 * realigning the Bunup object on Cube, Cube2 or Cube180 triggers with the same rules as
 * movesmalldino. A snowball contact shows snowball1 here for 1.5 seconds while hiding the other
 * object, with OnTriggerEnter run as a coroutine.
 */
using System.Collections;
using UnityEngine; 
using UnityEngine.UI;
public class movesnowbox : MonoBehaviour {

public GameObject Bunup; 
public float speedy=0;
private float x1 = 90; 
private float x2; 
/// <summary>
/// Positive, so this moves opposite to movesmalldino; Start does not reset it, so any value set
/// during play carries into a reloaded scene.
/// </summary>
[System.NonSerialized]
public static float speed = 0.4f; 


/// <summary>
/// Limits checked each frame; leaving z1..z2 or y1..y2 sets Bunup's edge rotation.
/// </summary>
public float z1 = -1.38f;
public float z2 = 1.5f;
public float y1 = -0.65f;
public float y2 = 0.65f;
public GameObject snowball1;


public void Start () {
}

public void Update () {

transform.Translate(0,0,speed * Time.deltaTime);

// The z and y tests run independently, so when both are out of range the y result is the one left
// on Bunup.
if(transform.position.z <z1) {
Bunup.transform.eulerAngles=new Vector3(0,180,90);
}
else if(transform.position.z>z2){
Bunup.transform.eulerAngles=new Vector3(0,0,270);
}
if(transform.position.y <y1){
Bunup.transform.eulerAngles=new Vector3(0,180,90);
}
else if(transform.position.y>y2){
Bunup.transform.eulerAngles=new Vector3(0,0,270);
}
}

public IEnumerator OnTriggerEnter (Collider other) {
if(other.name=="Cube" || other.name=="Cube2"){
		// x2 is 1 to 5 because the integer Random.Range excludes 6; rolls 1, 3 and 5 turn +90,
		// rolls 2 and 4 turn -90.
		x2 = Random.Range(1,6);
		
		if(x2==1 || x2==3 || x2==5){x1+=90;}
		 else {x1-=90;}
		 
		// Wraps x1 into 0..270; for example 180 + 90 = 270 stays, while 0 - 90 = -90 becomes 270.
		if(x1==360){x1=0;}
		else if(x1==-90){x1=270;}
		else if(x1==-180){x1=180;}
		else if(x1==-270){x1=90;}
		else if(x1==-360){x1=0;}
			
			
		// Only at 0 or 180 is Bunup's y snapped to a lane centre, such as -0.163 for
		// -0.305..-0.06; values exactly on a band edge match no test.
		if(x1==0 || x1==180){
			
			if(Bunup.transform.position.y>-0.554f && Bunup.transform.position.y<-0.305f){
				var h01 = -0.412f;
				var vec301 = Bunup.transform.position;
				vec301.y = h01;
				Bunup.transform.position = vec301;
				
			}
			if(Bunup.transform.position.y>-0.305f && Bunup.transform.position.y<-0.06f){
				var h02 = -0.163f;
				var vec302 = Bunup.transform.position;
				vec302.y = h02;
				Bunup.transform.position = vec302;
				
			}
				if(Bunup.transform.position.y>-0.06f && Bunup.transform.position.y<0.1906f){
				var h03 = 0.083f;
				var vec303 = Bunup.transform.position;
				vec303.y = h03;
				Bunup.transform.position = vec303;
				
			}
				if(Bunup.transform.position.y>0.1906f && Bunup.transform.position.y<0.433f){
				var h04 = 0.35f;
				var vec304 = Bunup.transform.position;
				vec304.y = h04;
				Bunup.transform.position = vec304;
				
			}
				if(Bunup.transform.position.y>0.433f && Bunup.transform.position.y<0.695f){
				var h05 = 0.567f;
				var vec305 = Bunup.transform.position;
				vec305.y = h05;
				Bunup.transform.position = vec305;
				
			}
			
			}
		// Past z of ±1.5 the edge rotation is set instead of snapping z to one of ten slot
		// centres.
		if(transform.position.z <-1.5f) {
		Bunup.transform.eulerAngles=new Vector3(0,180,90);
		}
		else if(transform.position.z>1.5f){
		Bunup.transform.eulerAngles=new Vector3(0,0,270);
		}
			else{
			//h position
				if(Bunup.transform.position.z>-1.461f && Bunup.transform.position.z<-1.202f){
				var h1 = -1.342f;
				var vec3 = Bunup.transform.position;
				vec3.z = h1;
				Bunup.transform.position = vec3;
			}
			
				else if(Bunup.transform.position.z>-1.202f && Bunup.transform.position.z<-0.961f){
					var h2 = -1.051f;
				var vec32 = Bunup.transform.position;
				vec32.z = h2;
				Bunup.transform.position = vec32;
			}
			
			else if(Bunup.transform.position.z>-0.961f && Bunup.transform.position.z<-0.685f){
					var h3 =-0.799f;
				var vec33 = Bunup.transform.position;
				vec33.z = h3;
				Bunup.transform.position = vec33;
			}
			
			else if(Bunup.transform.position.z>-0.685f && Bunup.transform.position.z<-0.42f){
				var h4 = -0.524f;
				var vec34 = Bunup.transform.position;
				vec34.z = h4;
				Bunup.transform.position = vec34;
			}
			
			else if(Bunup.transform.position.z>-0.42f && Bunup.transform.position.z<-0.149f){
					var h5 = -0.265f;
				var vec35 = Bunup.transform.position;
				vec35.z = h5;
				Bunup.transform.position = vec35;
			}
			
			else if(Bunup.transform.position.z>-0.149f && Bunup.transform.position.z<0.13f){
					var h6 = 0.009f;
				var vec36 = Bunup.transform.position;
				vec36.z = h6;
				Bunup.transform.position = vec36;
			}
			
			else if(Bunup.transform.position.z>0.13f && Bunup.transform.position.z<0.388f){
					var h7 = 0.267f;
				var vec37 = Bunup.transform.position;
				vec37.z = h7;
				Bunup.transform.position = vec37;
			}
			
			else if(Bunup.transform.position.z>0.388f && Bunup.transform.position.z<0.659f){
					var h8 = 0.533f;
				var vec38 = Bunup.transform.position;
				vec38.z = h8;
				Bunup.transform.position = vec38;
			}
			
			else if(Bunup.transform.position.z>0.659f && Bunup.transform.position.z<0.922f){
					var h9 = 0.809f;
				var vec39 = Bunup.transform.position;
				vec39.z = h9;
				Bunup.transform.position = vec39;
			}
			
			else if(Bunup.transform.position.z>0.922f && Bunup.transform.position.z<1.207f){
					var h10 = 1.067923f;
				var vec310 = Bunup.transform.position;
				vec310.z = h10;
				Bunup.transform.position = vec310;
			}
			}
			
		
		Bunup.transform.eulerAngles=new Vector3(x1,0,270);
		
		

}

else if(other.name=="Cube180"){
x1+=180;
 
		// Half turn with wrap-around: 180 + 180 = 360 is stored as 0, and 270 + 180 = 450 as 90.
		if(x1==360){x1=0;}
		else if(x1==450){x1=90;}
		else if(x1==-90){x1=270;}
		else if(x1==-180){x1=180;}
		else if(x1==-270){x1=90;}
		else if(x1==-360){x1=0;}
		
		Bunup.transform.eulerAngles=new Vector3(x1,0,270);
		
}
else if((other.name=="snowball" || other.name=="Torch_Fire") && other.name=="snowball"){
// Only a collider named snowball gets here, as both tests must hold; snowball1 is placed at this
// object and shown while the other object is hidden, and after 1.5 seconds both are reversed, so
// the other object triggers again only once restored.
snowball1.transform.position=transform.position;
snowball1.active=true;
other.collider.enabled=false;
 other.renderer.enabled=false;
yield return new WaitForSeconds (1.5f);
other.collider.enabled=true;
 other.renderer.enabled=true;
 snowball1.active=false;
}
}
}
