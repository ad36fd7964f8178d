/*
 * Moves this object back and forth and turns it at random when it enters a Cube, Cube2 or Cube180
 * trigger. Update steps the transform by speedy along its local x and by speedx along its local z,
 * per second. It reverses speedx when world z leaves z1..z2 and reverses speedy when world y
 * leaves y1..y2. Touching an object named burger_char removes this component, which ends the
 * movement.
 */
using System;
using UnityEngine;


[Serializable]
public partial class moveanemostrovilos : MonoBehaviour
{

    public GameObject Bunup;
    private float x1 = 90f;
    private float x2;
    /// <summary>
    /// Bounds are checked in world space each frame; crossing one only flips the sign of the
    /// matching speed and does not clamp the position.
    /// </summary>
    public float z1 = -1.38f;
    public float z2 = 1.5f;
    public float y1 = -0.65f;
    public float y2 = 0.65f;
    /// <summary>
    /// Start sets speedx to 0.2 and speedy to 0, so the object first moves only along its local z.
    /// </summary>
    private float speedx = 0.2f;
    private float speedy = 0.2f;

    // Use this for initialization
    public virtual void Start()
    {
        speedx = 0.2f;
        speedy = 0f;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        // Translate works in local space by default, so the step directions follow the object's
        // rotation.
        transform.Translate(Time.deltaTime * speedy, 0f, Time.deltaTime * speedx);
        if (transform.position.z < z1)
        {
            speedx = 0f - speedx;
        }
        else
        {
            if (transform.position.z > z2)
            {
                speedx = 0f - speedx;
            }
        }
        if (transform.position.y < y1)
        {
            speedy = 0f - speedy;
        }
        else
        {
            if (transform.position.y > y2)
            {
                speedy = 0f - speedy;
            }
        }
    }

    public virtual void OnTriggerEnter(Collider other)
    {
        // The int overload of Random.Range excludes its maximum, so x2 is a whole number from 1 to
        // 11.
        x2 = UnityEngine.Random.Range(1, 12);
        // The speedx>0 and speedx<0 branches give the same results, and so do the speedy>0 and
        // speedy<0 branches.
        if (other.name == "Cube" || (other.name == "Cube2" || other.name == "Cube180"))
        {
            // While moving along z: 1, 3 or 5 sets speedx to -0.2, and 2, 4 or 6 sets it to 0.2. 7
            // to 9 switch to speedy -0.2, and 10 or 11 switch to speedy 0.2, each clearing the
            // other speed. E.g. speedx 0.2 with x2 = 8 leaves speedx 0 and speedy -0.2.
            if (speedx > 0)
            {
                if (x2 == 1 || x2 == 3 || x2 == 5)
                {
                    speedx = -0.2f;
                    speedy = 0;
                }
                else
                {
                    if (x2 == 2 || x2 == 4 || x2 == 6)
                    {
                        speedx = 0.2f;
                        speedy = 0;
                    }
                    else
                    {
                        if (x2 == 7 || x2 == 8 || x2 == 9)
                        {
                            speedy = -0.2f;
                            speedx = 0;
                        }
                        else
                        {
                            if (x2 == 10 || x2 == 11 || x2 == 12)
                            {
                                speedy = 0.2f;
                                speedx = 0;
                            }
                        }
                    }
                }
            }
            else
            {
                if (speedx < 0)
                {
                    if (x2 == 1 || x2 == 3 || x2 == 5)
                    {
                        speedx = -0.2f;
                        speedy = 0;
                    }
                    else
                    {
                        if (x2 == 2 || x2 == 4 || x2 == 6)
                        {
                            speedx = 0.2f;
                            speedy = 0;
                        }
                        else
                        {
                            if (x2 == 7 || x2 == 8 || x2 == 9)
                            {
                                speedy = -0.2f;
                                speedx = 0;
                            }
                            else
                            {
                                if (x2 == 10 || x2 == 11 || x2 == 12)
                                {
                                    speedy = 0.2f;
                                    speedx = 0;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Reached only when speedx is 0. The same number groups now pick a speedy sign
                    // for 1 to 6 and a speedx sign for 7 and above. If both speeds are 0, no
                    // branch applies and the object stays still.
                    if (speedy > 0)
                    {
                        if (x2 == 1 || x2 == 3 || x2 == 5)
                        {
                            speedy = -0.2f;
                            speedx = 0;
                        }
                        else
                        {
                            if (x2 == 2 || x2 == 4 || x2 == 6)
                            {
                                speedy = 0.2f;
                                speedx = 0;
                            }
                            else
                            {
                                if (x2 == 7 || x2 == 8 || x2 == 9)
                                {
                                    speedx = -0.2f;
                                    speedy = 0;
                                }
                                else
                                {
                                    if (x2 == 10 || x2 == 11 || x2 == 12)
                                    {
                                        speedx = 0.2f;
                                        speedy = 0;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        if (speedy < 0)
                        {
                            if (x2 == 1 || x2 == 3 || x2 == 5)
                            {
                                speedy = -0.2f;
                                speedx = 0;
                            }
                            else
                            {
                                if (x2 == 2 || x2 == 4 || x2 == 6)
                                {
                                    speedy = 0.2f;
                                    speedx = 0;
                                }
                                else
                                {
                                    if (x2 == 7 || x2 == 8 || x2 == 9)
                                    {
                                        speedx = -0.2f;
                                        speedy = 0;
                                    }
                                    else
                                    {
                                        if (x2 == 10 || x2 == 11 || x2 == 12)
                                        {
                                            speedx = 0.2f;
                                            speedy = 0;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
        else
        {
            // Destroy(this) removes only this script; the object itself stays in the scene.
            if (other.name == "burger_char")
            {
                UnityEngine.Object.Destroy(this);
            }
        }
    }
}
