/*
 * Moves a snowman forward each frame and reacts to snowball hits. Each of the first times hits
 * slides it along z by pisompros through Moveboxes. The next hit knocks it away, scores a point
 * and lowers the shared countsnowman.metritis. When that count reaches zero, the victory objects
 * are shown. Touching Cube or cube activates end.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class movesnowmanslideback : MonoBehaviour {

	public GameObject victorytext;
	public GameObject diodos;

	public GameObject end;
	
	/// <summary>
	/// With 3, the first three hits slide the snowman and the fourth knocks it away; times then
	/// sits at -1, so later snowball hits match no branch.
	/// </summary>
	public int times = 3;
	
	public float speed = 0.1f;
	public float pisompros = 0.2f;
	
	// Use this for initialization
	public virtual void Start () {
	}
	
	// Update is called once per frame
	public virtual void Update () {
		transform.Translate(0, 0, speed * Time.deltaTime);
	}
	
	public virtual IEnumerator OnTriggerEnter (Collider other) {
		if (other.name == "snowball" && times > 0) 
		{
			times--;
			// The snowball is hidden and its collider disabled for one second, so it cannot
			// trigger again during that second.
			other.collider.enabled = false;	
			other.renderer.enabled = false;
			StartCoroutine(Moveboxes());
			yield return new WaitForSeconds(1);
			other.collider.enabled = true;
			other.renderer.enabled = true;
		}
		else if (other.name == "snowball" && times == 0) 
		{
			times--;
			other.collider.enabled = false;	
			other.renderer.enabled = false;
	 		rigidbody.AddForce ( Vector3.left * 60);
			audio.Play ();
			yield return new WaitForSeconds(1);
			other.collider.enabled = true;
			other.renderer.enabled = true;
			SCORE.score = SCORE.score + 1;
			countsnowman.metritis--;
			if (countsnowman.metritis == 0) 
			{
				diodos.SetActive (true);
				victorytext.SetActive (true); 	
				rigidbody.AddForce( Vector3.right * 30);
				audio.Play ();
				SCORE.score = SCORE.score + 5;
				yield return new WaitForSeconds(1);
				}
		}
		else if (other.name == "Cube") 
		{
		end.SetActive(true);	
		}		
		else if (other.name == "cube") 
		{
		end.SetActive(true);	
		}
	}
	
	public virtual IEnumerator Moveboxes () {
		
		float time22 = 10;
			
	        float i22 = 0;
    
   			float rate22 = 1 / time22;
    
    
			Vector3 endPos22 = new Vector3();
		
			endPos22 = transform.position;
		
			endPos22.z = transform.position.z + pisompros; 
		  	// create a destination vector differing only by z

   			while (i22 < 1)
   			{
     
			// t grows by 1.5 per second while each frame lerps from the current position, so the
			// snowman lands exactly on endPos22 after about 0.67 s.
			i22 += Time.deltaTime * 1.5f;
   				
			transform.position = Vector3.Lerp(transform.position,   endPos22, i22);
			yield return null;
			}	
	}

	public virtual void Main () {
	}
}
