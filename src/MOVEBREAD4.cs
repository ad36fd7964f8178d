/*
 * Places a food item at a fixed x and a random distance of 80 to 120 ahead of Bun. It holds still
 * until the woman comes near, then slides along its local z. It is removed once it passes x 1018
 * or touches something.
 */
using System;
using UnityEngine;
[Serializable]
public class MOVEBREAD4 : MonoBehaviour
{
    public Transform target;
    public float speed;
    public float distance;
    public GameObject Bun;
    public float disx1;
    public float disx2;
    public MOVEBREAD4()
    {
        speed = -6f;
        distance = 30f;
        disx1 = 80f;
        disx2 = 120f;
    }
    public virtual void Start()
    {
        transform.position = new Vector3(1053.4f, 6.1134f, UnityEngine.Random.Range(Bun.transform.position.z + disx1, Bun.transform.position.z + disx2));
    }
    public virtual void Update()
    {
        // Moves only while its z is below the woman's z plus distance. With the woman at 100 and
        // the item at 140, it waits until she passes 110.
        if (!(GameObject.FindWithTag("woman").transform.position.z + distance <= transform.position.z))
            transform.Translate(0f, 0f, speed * Time.deltaTime);
        if (!(transform.position.x >= 1018f))
            Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // Any trigger contact destroys it, except with objects named cheese, egg, Bun or Cube.
        if (other.name != "cheese" && other.name != "egg" && other.name != "Bun" && other.name != "Cube")
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
