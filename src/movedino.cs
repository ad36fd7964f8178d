/*
 * Moves this object along its local z at the shared static movedino.speed, which other scripts
 * set, and pulls it back inside fixed y and z limits. Entering a Cube or Cube180 trigger zeroes
 * both movedino.speed and mousedown.speed and shows wall for 0.4 seconds. Leaving the trigger
 * restores both speeds.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public partial class movedino : MonoBehaviour
{
    public GameObject wall;

    [NonSerialized]
    public static float speed = -0.7f;

    // Use this for initialization
    public virtual void Start()
    {
        // The object stays still until another script sets a speed.
        movedino.speed = 0;
    }

    // Update is called once per frame 
    public virtual void Update()
    {
        transform.Translate(0, 0, Time.deltaTime * movedino.speed);
        // The checks form one else chain, so at most one axis is corrected per frame, with y
        // first. Each snap puts the position a little inside the limit rather than on it.
        if (transform.position.y > 0.728f)
        {
            Vector3 pos = transform.position;
            pos.y = 0.576f;
            transform.position = pos;
        }
        else
        {
            if (transform.position.y < -0.516f)
            {
                Vector3 pos = transform.position;
                pos.y = -0.397f;
                transform.position = pos;
            }
            else
            {
                if (transform.position.z < -1.54f)
                {
                    Vector3 pos = transform.position;
                    pos.z = -1.37365f;
                    transform.position = pos;
                }
                else
                {
                    if (transform.position.z > 1.2f)
                    {
                        Vector3 pos = transform.position;
                        pos.z = 1.06204f;
                        transform.position = pos;
                    }
                }
            }
        }
    }

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.name == "Cube" || other.name == "Cube180")
        {
            wall.SetActive(true);
            movedino.speed = 0;
            mousedown.speed = 0;
            yield return new WaitForSeconds(0.4f);
            wall.SetActive(false);
        }
    }

    public virtual void OnTriggerExit(Collider other)
    {
        if (other.name == "Cube" || other.name == "Cube180")
        {
            // The restored speed is -0.7 when burgertrigger.shoe1 is set and -0.5 otherwise,
            // regardless of the speed before the stop.
            if (burgertrigger.shoe1)
            {
                movedino.speed = -0.7f;
                mousedown.speed = -0.7f;
            }
            else
            {
                movedino.speed = -0.5f;
                mousedown.speed = -0.5f;
            }
        }
    }
}
