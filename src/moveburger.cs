using System;
using UnityEngine;


[Serializable]
public partial class moveburger : MonoBehaviour
{

    [NonSerialized]
    public static float speed = -0.5f;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame 
    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * moveburger.speed, 0, 0);
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        if (other.name == "Cube")
        {
            moveburger.speed = 0;
        }
    }
}
