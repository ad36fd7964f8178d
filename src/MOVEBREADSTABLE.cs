/*
 * Places a food item at a random x from 1030 to 1047, 80 to 120 units past Bun along z. It starts
 * moving toward the woman once she is within distance of it and disappears after she runs past it
 * or it touches something.
 */
using System;
using UnityEngine;
[Serializable]
public class MOVEBREADSTABLE : MonoBehaviour
{
    public Transform target;
    public GameObject Bun;
    public float speed;
    public float distance;
    public float disx1;
    public float disx2;
    public MOVEBREADSTABLE()
    {
        speed = -6f;
        distance = 30f;
        disx1 = 80f;
        disx2 = 120f;
    }
    public virtual void Start()
    {
        transform.position = new Vector3(UnityEngine.Random.Range(1030f, 1047f), 6.1134f, UnityEngine.Random.Range(Bun.transform.position.z + disx1, Bun.transform.position.z + disx2));
    }
    public virtual void Update()
    {
        // This waits, like the other food movers, until the item's z drops below the woman's z
        // plus 30.
        if (!(GameObject.FindWithTag("woman").transform.position.z + distance <= transform.position.z))
            transform.Translate(0f, 0f, speed * Time.deltaTime);
        // The item is removed once the woman is more than 1 unit past it. For example, an item at
        // z 200 goes when she passes 201.
        if (!(GameObject.FindWithTag("woman").transform.position.z <= transform.position.z + 1f))
            Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // Only names other than cheese, egg, Bun and Cube destroy it.
        if (other.name != "cheese" && other.name != "egg" && other.name != "Bun" && other.name != "Cube")
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
