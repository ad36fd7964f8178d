/*
 * Moves the boss along local z at -100 units per second and destroys it when the woman-tagged
 * object gets over one unit past it or an unlisted collider triggers it.
 */
using System;
using UnityEngine;

[Serializable]
public class bossmove : MonoBehaviour
{
	private float speed;
	public float ipsos;
	
	public bossmove()
	{
		speed = -100f;
		ipsos = 6.1134f;
	}
	
	public void Start()
	{
		
	}
	
	public void Update()
	{
		transform.Translate(0, 0, speed * Time.deltaTime);
		if (GameObject.FindWithTag("woman").transform.position.z > transform.position.z + 1)
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
	
	public void OnTriggerEnter(Collider other)
	{
		if (other.name != "cheese" && other.name != "egg" && other.name != "Bun" && other.name != "Cube")
		{
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
