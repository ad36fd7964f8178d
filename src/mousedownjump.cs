/*
 * Turns mouse drags on this object into moves for the Bunup character. OnMouseDown stores the
 * press point, and OnMouseDrag compares each later pointer position with it, testing left, right,
 * up and then down, so a diagonal drag counts as horizontal first. A horizontal drag of more than
 * 50 pixels starts a sideways hop coroutine, and a vertical drag of more than 20 pixels snaps
 * Bunup to a lane and turns it. Each new direction also writes the shared statics speed,
 * movedinoandshoot.tapscreen and movedino.speed, and no gesture is handled while
 * burgertrigger.finito is true.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public partial class mousedownjump : MonoBehaviour
{

    /// <summary>
    /// Shared through the class name; OnMouseDrag sets it to 0.7 for left drags, to speed2 for
    /// right drags and to 0 for vertical drags.
    /// </summary>
    [NonSerialized]
    public static float speed = -0.5f;
    [NonSerialized]
    public static float speed2 = -0.5f;

    /// <summary>
    /// Last handled gesture: 1 right, 2 left, 3 up, 4 down. It starts at 0, so the first gesture in
    /// any direction counts as new.
    /// </summary>
    private int directions;
    private Vector3 startPos;
    public GameObject Bunup;

    // Use this for initialization
    public virtual void Start()
    {
        // Static fields keep their values across scene loads, so both are put back to -0.5
        // whenever this component starts.
        speed = -0.5f;
        speed2 = -0.5f;
    }


    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnMouseDown()
    {
        startPos = Input.mousePosition;
    }
    public virtual void OnMouseDrag()
    {
        Vector3 start = Input.mousePosition;
        if (startPos.x - start.x > 50 && !burgertrigger.finito)
        {
            speed = 0.7f;
            // Rotation, tapscreen and movedino.speed change only when the direction changes; a
            // repeated left drag just starts another hop.
            if (directions != 2)
            {
                Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
                StartCoroutine(likestart2());
                movedinoandshoot.tapscreen = 1;
                movedino.speed = mousedownjump.speed2;
                directions = 2;
            }
            else
            {
                StartCoroutine(likestart2());
            }
            // Moving the reference point means each further hop needs another 50 pixels of travel,
            // e.g. a drag from x=400 fires just past 350 and again just past 300.
            startPos = start;
        }
        else
        {
            if (start.x - startPos.x > 50 && !burgertrigger.finito)
            {
                speed = mousedownjump.speed2;
                if (directions != 1)
                {
                    Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
                    StartCoroutine(likestart());
                    movedinoandshoot.tapscreen = 1;
                    movedino.speed = mousedownjump.speed2;
                    directions = 1;
                }
                else
                {
                    StartCoroutine(likestart());
                }
                startPos = start;
            }
            else
            {
                // Screen y grows upward, so this tests for an upward drag.
                if (start.y - startPos.y > 20 && !burgertrigger.finito)
                {
                    // Vertical moves do not reset startPos, so later frames of the same drag find
                    // directions already set and do nothing.
                    speed = 0;
                    if (directions != 3)
                    {
                        SnapToLane();
                        Bunup.transform.eulerAngles = new Vector3(90, 180, 90);
                        movedinoandshoot.tapscreen = 1;
                        movedino.speed = mousedownjump.speed2;
                        directions = 3;
                    }
                }
                else
                {
                    if (startPos.y - start.y > 20 && !burgertrigger.finito)
                    {
                        speed = 0;
                        if (directions != 4)
                        {
                            SnapToLane();
                            movedinoandshoot.tapscreen = 1;
                            Bunup.transform.eulerAngles = new Vector3(270, 270, 0);
                            movedino.speed = mousedownjump.speed2;
                            directions = 4;
                        }
                    }
                }
            }
        }
    }

    /// <summary>
    /// Finds which of ten z bands Bunup lies in and sets z to that band's centre, e.g. z=-1.0 lies
    /// between -1.202 and -0.961 and becomes -1.051. The tests are strict, so a z exactly on a band
    /// edge, or outside -1.461 to 1.207, is left unchanged.
    /// </summary>
    private void SnapToLane()
    {
        if (Bunup.transform.position.z > -1.461f)
        {
            if (Bunup.transform.position.z < -1.202f)
            {
                SetLaneZ(-1.342f);
                return;
            }
        }
        if (Bunup.transform.position.z > -1.202f)
        {
            if (Bunup.transform.position.z < -0.961f)
            {
                SetLaneZ(-1.051f);
                return;
            }
        }
        if (Bunup.transform.position.z > -0.961f)
        {
            if (Bunup.transform.position.z < -0.685f)
            {
                SetLaneZ(-0.799f);
                return;
            }
        }
        if (Bunup.transform.position.z > -0.685f)
        {
            if (Bunup.transform.position.z < -0.42f)
            {
                SetLaneZ(-0.524f);
                return;
            }
        }
        if (Bunup.transform.position.z > -0.42f)
        {
            if (Bunup.transform.position.z < -0.149f)
            {
                SetLaneZ(-0.265f);
                return;
            }
        }
        if (Bunup.transform.position.z > -0.149f)
        {
            if (Bunup.transform.position.z < 0.13f)
            {
                SetLaneZ(0.009f);
                return;
            }
        }
        if (Bunup.transform.position.z > 0.13f)
        {
            if (Bunup.transform.position.z < 0.388f)
            {
                SetLaneZ(0.267f);
                return;
            }
        }
        if (Bunup.transform.position.z > 0.388f)
        {
            if (Bunup.transform.position.z < 0.659f)
            {
                SetLaneZ(0.533f);
                return;
            }
        }
        if (Bunup.transform.position.z > 0.659f)
        {
            if (Bunup.transform.position.z < 0.922f)
            {
                SetLaneZ(0.809f);
                return;
            }
        }
        if (Bunup.transform.position.z > 0.922f)
        {
            if (Bunup.transform.position.z < 1.207f)
            {
                SetLaneZ(1.067923f);
            }
        }
    }

    /// <summary>
    /// Transform.position returns a copy, so z is changed on a local and the whole vector is
    /// written back.
    /// </summary>
    private void SetLaneZ(float z)
    {
        Vector3 pos = Bunup.transform.position;
        pos.z = z;
        Bunup.transform.position = pos;
    }

    /// <summary>
    /// Hop toward larger z. After the jump animation starts and at least one frame passes, Bunup
    /// lerps to x=-1.2 with z raised by 0.42, then to x=-1.454 with z raised another 0.05, for a
    /// total z shift of 0.47. Each leg finishes before the next starts, and the run animation
    /// resumes at the end.
    /// </summary>
    public virtual IEnumerator likestart()
    {
        Vector3 pointA = Bunup.transform.position;
        Vector3 pointB = Bunup.transform.position;
        Vector3 pointC = Bunup.transform.position;
        Bunup.animation.Play("Allosaurus_Jump");
        yield return new WaitForSeconds(0);
        pointB = pointA;
        pointB.x = -1.2f;
        pointB.z += 0.42f;
        yield return StartCoroutine(MoveObject(Bunup.transform, pointA, pointB, 1.0f));
        pointC = pointB;
        pointC.x = -1.454f;
        pointC.z += 0.05f;
        yield return StartCoroutine(MoveObject(Bunup.transform, pointB, pointC, 1.0f));
        Bunup.animation.Play("Allosaurus_Run");
    }

    /// <summary>
    /// Rate is 3/time, so a time of 1.0 finishes in about a third of a second. The last step can
    /// push i past 1, but Vector3.Lerp clamps its fraction, so the transform ends exactly on
    /// endPos.
    /// </summary>
    public virtual IEnumerator MoveObject(Transform thisTransform, Vector3 startPos, Vector3 endPos, float time)
    {
        float i = 0.0f;
        float rate = 3.0f / time;
        while (i < 1.0f)
        {
            i += Time.deltaTime * rate;
            thisTransform.position = Vector3.Lerp(startPos, endPos, i);
            yield return null;
        }
    }

    /// <summary>
    /// Mirror of likestart toward smaller z: the same x targets, with z lowered by 0.42 and then by
    /// 0.05.
    /// </summary>
    public virtual IEnumerator likestart2()
    {
        Vector3 pointA = Bunup.transform.position;
        Vector3 pointB = Bunup.transform.position;
        Vector3 pointC = Bunup.transform.position;
        Bunup.animation.Play("Allosaurus_Jump");
        yield return new WaitForSeconds(0);
        pointB = pointA;
        pointB.x = -1.2f;
        pointB.z -= 0.42f;
        yield return StartCoroutine(MoveObject(Bunup.transform, pointA, pointB, 1.0f));
        pointC = pointB;
        pointC.x = -1.454f;
        pointC.z -= 0.05f;
        yield return StartCoroutine(MoveObject(Bunup.transform, pointB, pointC, 1.0f));
        Bunup.animation.Play("Allosaurus_Run");
    }
}
