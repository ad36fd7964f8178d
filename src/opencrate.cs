using UnityEngine;

public class opencrate : MonoBehaviour {

	public GameObject crateopen;

	[SerializeField]
	public GameObject crateopen2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}

	void OnTriggerEnter(Collider other)
	{
		if (other.name=="burger_char")
		{
			collider.enabled = false;
			crateopen2.SetActive(false);
			crateopen.SetActive(true);
			audio.Play();
			SCORE.score+=1;
			burgertrigger.counteggs+=1;
		}

	}

}
