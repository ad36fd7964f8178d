using UnityEngine;
using System.Collections;

public class bananamove : MonoBehaviour {
	public Transform startMarker;
	public Transform endMarker;
	private bool flag0;
	private float x2 = 10;
	public float speed = 1.0f;
	private float startTime;
	private float journeyLength;
	public Transform target;
	public float smooth = 5.0f;
	
	public IEnumerator Start() 
	{
		flag0 = true;
		yield return new WaitForSeconds (1);
		flag0 = false;
		// Keep a note of the time the movement started.
		startTime = Time.time;
		// Calculate the journey length.
		journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
	}
	
	// Move to the target end position.
	public void Update() 
	{
		// Distance moved = time * speed.
		float distCovered = (Time.time - startTime) * speed;
		// Fraction of journey completed = current distance divided by total distance.
		float fracJourney = distCovered / journeyLength;
		if(transform.position.z>=endMarker.position.z)
		{
			timestay();
		}
		if(GameObject.FindWithTag("woman").transform.position.x+x2>=transform.position.x && flag0)
		{	
			startTime = Time.time;
			// Calculate the journey length.
			journeyLength = Vector3.Distance(startMarker.position, endMarker.position);
			
			transform.position=GameObject.FindWithTag("banana").transform.position;
			flag0=false;
		}
		// Set our position as a fraction of the distance between the markers.
		if(!flag0)
    	{
			transform.position = Vector3.Lerp(startMarker.position, endMarker.position, fracJourney);
		}
	}
	
	public void timestay()
	{
		flag0 = true;
    	x2 = Random.Range(40f, 60f);		
	}
	
	public void Main () {}
}
