/*
 * Drops this object along its local y at speed units per second. Once world y falls below -1.126,
 * it lifts the object back to 1.012 and places it in one of four z lanes at random.
 */
using System;
using UnityEngine;


[Serializable]
public partial class movebarrel : MonoBehaviour
{

    public float speed = 0.52f;
    private int x;

    // Use this for initialization
    public virtual void Start()
    {

    }

    // Update is called once per frame 
    public virtual void Update()
    {
        transform.Translate(0f, (0f - speed) * Time.deltaTime, 0);
        if (transform.position.y < -1.126f)
        {
            Vector3 pos = transform.position;
            pos.y = 1.012f;
            transform.position = pos;
            // x is a whole number from 1 to 12, and groups of three give each lane a one-in-four
            // chance: 1, 4, 7 give -0.271; 2, 5, 8 give -0.543; 3, 10, 12 give 0.28; and 6, 9, 11
            // fall through to 0.524.
            x = UnityEngine.Random.Range(1, 13);
            if (x == 1 || x == 4 || x == 7)
            {
                pos = transform.position;
                pos.z = -0.271f;
                transform.position = pos;
            }
            else
            {
                if (x == 2 || x == 5 || x == 8)
                {
                    pos = transform.position;
                    pos.z = -0.543f;
                    transform.position = pos;
                }
                else
                {
                    if (x == 3 || x == 12 || x == 10)
                    {
                        pos = transform.position;
                        pos.z = 0.28f;
                        transform.position = pos;
                    }
                    else
                    {
                        pos = transform.position;
                        pos.z = 0.524f;
                        transform.position = pos;
                    }
                }
            }
        }
    }
}
