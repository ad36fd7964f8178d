/*
 * Places a food item at x 1024.2, 80 to 120 units beyond Bun along z. It waits until the woman is
 * within distance of it, then drifts along its local z at speed per second. It is destroyed once
 * it moves past x 1065 or hits something.
 */
using System;
using UnityEngine;
[Serializable]
public class MOVEBREADHORIZONTAL : MonoBehaviour
{
    public Transform target;
    public float speed;
    public float distance;
    public GameObject Bun;
    public float disx1;
    public float disx2;
    public MOVEBREADHORIZONTAL()
    {
        speed = -6f;
        distance = 30f;
        disx1 = 80f;
        disx2 = 120f;
    }
    public virtual void Start()
    {
        transform.position = new Vector3(1024.2f, 6.1134f, UnityEngine.Random.Range(Bun.transform.position.z + disx1, Bun.transform.position.z + disx2));
    }
    public virtual void Update()
    {
        // The check is against the woman's current z each frame. With distance 30 and the item at
        // z 500, motion starts once she is past 470.
        if (!(GameObject.FindWithTag("woman").transform.position.z + distance <= transform.position.z))
            transform.Translate(0f, 0f, speed * Time.deltaTime);
        if (!(transform.position.x <= 1065f))
            Destroy(gameObject);
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        // Contact with cheese, egg, Bun or Cube is ignored, and any other collider removes the
        // item.
        if (other.name != "cheese" && other.name != "egg" && other.name != "Bun" && other.name != "Cube")
            Destroy(gameObject);
    }
    public virtual void Main()
    {
    }
}
