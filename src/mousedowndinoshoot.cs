/*
 * Turns mouse drags over this object into moves of the Bunup object and a timed shot effect.
 * OnMouseDown records the pointer position, and OnMouseDrag, which Unity calls every frame while
 * the button stays held, compares the current pointer against it to pick one of four drag
 * directions, checked in a fixed order: left, right, up, down. When the direction changes, Bunup's
 * position is snapped to a fixed value on y (horizontal drags) or z (vertical drags), its rotation
 * is set, and the shared static speeds in this class and in movedino are updated. Every qualifying
 * drag frame also starts the dinoshoot coroutine, and the dinoshoot1 flag limits it to one shot at
 * a time. None of this runs while burgertrigger.finito is true.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class mousedowndinoshoot : MonoBehaviour
{
    /// <summary>
    /// This object's renderer texture is swapped to mainTexture while a shot is active and set to
    /// mainTexture2 once it ends.
    /// </summary>
    public GameObject bone1;
    /// <summary>
    /// Gives the shot its pose: snowball2 is moved to this object's position and rotation before
    /// being shown.
    /// </summary>
    public GameObject snowball1;
    /// <summary>
    /// This object is switched on for one second per shot and then switched off again.
    /// </summary>
    public GameObject snowball2;
    public GameObject allosaurus;
    /// <summary>
    /// Busy flag for dinoshoot: 1 while a shot is running, 0 otherwise, so overlapping coroutine
    /// starts do nothing.
    /// </summary>
    int dinoshoot1;
    /// <summary>
    /// mainTexture is applied to bone1 during a shot, and mainTexture2 once the shot ends.
    /// </summary>
    public Texture mainTexture;
    public Texture mainTexture2;
    /// <summary>
    /// Last drag direction handled: 0 before any drag, 2 for left, 1 for right, 3 for up, 4 for
    /// down. Snapping and rotation run only when a drag differs from this value.
    /// </summary>
    int directions;
    /// <summary>
    /// Screen-space pointer position in pixels at the moment the button went down. OnMouseDrag
    /// measures every drag from it, so it stays fixed for the whole press.
    /// </summary>
    Vector3 startPos;

    [NonSerialized]
    public static float speed = -0.5f;
    [NonSerialized]
    public static float speed2 = -0.5f;

    /// <summary>
    /// This object is snapped and rotated when the drag direction changes.
    /// </summary>
    public GameObject Bunup;
    /// <summary>
    /// Statics keep their values across scene reloads, so both speeds are put back to -0.5 here,
    /// and the shot flag is cleared.
    /// </summary>
    public virtual void Start()
    {
        speed = -0.5f;
        speed2 = -0.5f;
        this.dinoshoot1 = 0;
    }
    public virtual void Update()
    {
    }
    /// <summary>
    /// Unity calls this when the button is pressed over this object's collider. It only stores the
    /// anchor that OnMouseDrag compares against.
    /// </summary>
    public virtual void OnMouseDown()
    {
        this.startPos = Input.mousePosition;
        return;
    }
    /// <summary>
    /// Horizontal thresholds are 50 pixels and vertical ones 20 pixels. The checks run left, right,
    /// up, down, so a drag that passes more than one test takes the first. Example: with the press
    /// at (400, 300) and the pointer now at (330, 340), startPos.x - v1.x is 70 &gt; 50, so the
    /// left branch runs even though the pointer also rose 40 pixels. A drag within both thresholds
    /// does nothing.
    /// </summary>
    public virtual void OnMouseDrag()
    {
        Vector3 v1 = Input.mousePosition;
        // Left drag: the pointer is more than 50 pixels left of the press point, and
        // burgertrigger.finito is false.
        if (!((startPos.x - v1.x) <= 50) && !(burgertrigger.finito))
        {
            speed = 0.7f;
            // If this matches the last handled direction, snapping and rotation are skipped and
            // only another shot is tried.
            if (!(2 == this.directions))
            {
                // Snaps y to the fixed value of the open band it lies in. Example: y = -0.5 is
                // above -0.554 and below -0.305, so it becomes -0.412, and y = 0.2 falls between
                // 0.1906 and 0.433 and becomes 0.35. A y exactly on a bound, or outside -0.554 to
                // 0.695, matches no band and stays as it is.
                if (!(this.Bunup.transform.position.y <= -0.554f) && !(this.Bunup.transform.position.y >= -0.305f))
                {
                    Vector3 v2 = this.Bunup.transform.position;
                    v2.y = -0.412f;
                    this.Bunup.transform.position = v2;
                }
                else
                {
                    if (!(this.Bunup.transform.position.y <= -0.305f) && !(this.Bunup.transform.position.y >= -0.06f))
                    {
                        Vector3 v4 = this.Bunup.transform.position;
                        v4.y = -0.163f;
                        this.Bunup.transform.position = v4;
                    }
                    else
                    {
                        if (!(this.Bunup.transform.position.y <= -0.06f) && !(this.Bunup.transform.position.y >= 0.1906f))
                        {
                            Vector3 v6 = this.Bunup.transform.position;
                            v6.y = 0.083f;
                            this.Bunup.transform.position = v6;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.y <= 0.1906f) && !(this.Bunup.transform.position.y >= 0.433f))
                            {
                                Vector3 v8 = this.Bunup.transform.position;
                                v8.y = 0.35f;
                                this.Bunup.transform.position = v8;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.y <= 0.433f) && !(this.Bunup.transform.position.y >= 0.695f))
                                {
                                    Vector3 v10 = this.Bunup.transform.position;
                                    v10.y = 0.567f;
                                    this.Bunup.transform.position = v10;
                                }
                            }
                        }
                    }
                }
                // Rotation for the left direction, set after the snap whichever band was hit.
                this.Bunup.transform.eulerAngles = new Vector3(0, 0, 270);
                this.StartCoroutine(this.dinoshoot());
                // movedino.speed always receives speed2 here, unlike speed, which was set to 0.7
                // above.
                movedino.speed = mousedowndinoshoot.speed2;
                // Recording the direction makes later frames of the same drag skip straight to the
                // shot.
                this.directions = 2;
            }
            else
                this.StartCoroutine(this.dinoshoot());
        }
        else
        {
            // Right drag: reached only when the left test failed, and requires the pointer to be
            // more than 50 pixels right of the press point.
            if (!((v1.x - startPos.x) <= 50) && !(burgertrigger.finito))
            {
                // Right drags copy speed2, which is -0.5 after Start, into speed.
                speed = mousedowndinoshoot.speed2;
                if (!(1 == this.directions))
                {
                    // Same y banding as the left branch: for example, y = -0.1 lies between -0.305
                    // and -0.06 and becomes -0.163.
                    if (!(this.Bunup.transform.position.y <= -0.554f) && !(this.Bunup.transform.position.y >= -0.305f))
                    {
                        Vector3 v14 = this.Bunup.transform.position;
                        v14.y = -0.412f;
                        this.Bunup.transform.position = v14;
                    }
                    else
                    {
                        if (!(this.Bunup.transform.position.y <= -0.305f) && !(this.Bunup.transform.position.y >= -0.06f))
                        {
                            Vector3 v16 = this.Bunup.transform.position;
                            v16.y = -0.163f;
                            this.Bunup.transform.position = v16;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.y <= -0.06f) && !(this.Bunup.transform.position.y >= 0.1906f))
                            {
                                Vector3 v18 = this.Bunup.transform.position;
                                v18.y = 0.083f;
                                this.Bunup.transform.position = v18;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.y <= 0.1906f) && !(this.Bunup.transform.position.y >= 0.433f))
                                {
                                    Vector3 v20 = this.Bunup.transform.position;
                                    v20.y = 0.35f;
                                    this.Bunup.transform.position = v20;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.y <= 0.433f) && !(this.Bunup.transform.position.y >= 0.695f))
                                    {
                                        Vector3 v22 = this.Bunup.transform.position;
                                        v22.y = 0.567f;
                                        this.Bunup.transform.position = v22;
                                    }
                                }
                            }
                        }
                    }
                    // Rotation for the right direction.
                    this.Bunup.transform.eulerAngles = new Vector3(0, 180, 90);
                    this.StartCoroutine(this.dinoshoot());
                    movedino.speed = mousedowndinoshoot.speed2;
                    this.directions = 1;
                }
                else
                    this.StartCoroutine(this.dinoshoot());
            }
            else
            {
                // Up drag: Unity's screen y grows upward, so a difference above 20 pixels means
                // the pointer rose. This is checked only when neither horizontal test passed.
                if (!((v1.y - startPos.y) <= 20) && !(burgertrigger.finito))
                {
                    // Vertical drags set speed to 0.
                    speed = 0;
                    if (!(3 == this.directions))
                    {
                        // Vertical drags snap z instead of y, across ten open bands from -1.461 to
                        // 1.207. Example: z = 0.0 lies between -0.149 and 0.13 and becomes 0.009,
                        // and z = 1.0 lies between 0.922 and 1.207 and becomes 1.067923. Values on
                        // a bound or outside the range are left alone.
                        if (!(this.Bunup.transform.position.z <= -1.461f) && !(this.Bunup.transform.position.z >= -1.202f))
                        {
                            Vector3 v26 = this.Bunup.transform.position;
                            v26.z = -1.342f;
                            this.Bunup.transform.position = v26;
                        }
                        else
                        {
                            if (!(this.Bunup.transform.position.z <= -1.202f) && !(this.Bunup.transform.position.z >= -0.961f))
                            {
                                Vector3 v28 = this.Bunup.transform.position;
                                v28.z = -1.051f;
                                this.Bunup.transform.position = v28;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.z <= -0.961f) && !(this.Bunup.transform.position.z >= -0.685f))
                                {
                                    Vector3 v30 = this.Bunup.transform.position;
                                    v30.z = -0.799f;
                                    this.Bunup.transform.position = v30;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.z <= -0.685f) && !(this.Bunup.transform.position.z >= -0.42f))
                                    {
                                        Vector3 v32 = this.Bunup.transform.position;
                                        v32.z = -0.524f;
                                        this.Bunup.transform.position = v32;
                                    }
                                    else
                                    {
                                        if (!(this.Bunup.transform.position.z <= -0.42f) && !(this.Bunup.transform.position.z >= -0.149f))
                                        {
                                            Vector3 v34 = this.Bunup.transform.position;
                                            v34.z = -0.265f;
                                            this.Bunup.transform.position = v34;
                                        }
                                        else
                                        {
                                            if (!(this.Bunup.transform.position.z <= -0.149f) && !(this.Bunup.transform.position.z >= 0.13f))
                                            {
                                                Vector3 v36 = this.Bunup.transform.position;
                                                v36.z = 0.009f;
                                                this.Bunup.transform.position = v36;
                                            }
                                            else
                                            {
                                                if (!(this.Bunup.transform.position.z <= 0.13f) && !(this.Bunup.transform.position.z >= 0.388f))
                                                {
                                                    Vector3 v38 = this.Bunup.transform.position;
                                                    v38.z = 0.267f;
                                                    this.Bunup.transform.position = v38;
                                                }
                                                else
                                                {
                                                    if (!(this.Bunup.transform.position.z <= 0.388f) && !(this.Bunup.transform.position.z >= 0.659f))
                                                    {
                                                        Vector3 v40 = this.Bunup.transform.position;
                                                        v40.z = 0.533f;
                                                        this.Bunup.transform.position = v40;
                                                    }
                                                    else
                                                    {
                                                        if (!(this.Bunup.transform.position.z <= 0.659f) && !(this.Bunup.transform.position.z >= 0.922f))
                                                        {
                                                            Vector3 v42 = this.Bunup.transform.position;
                                                            v42.z = 0.809f;
                                                            this.Bunup.transform.position = v42;
                                                        }
                                                        else
                                                        {
                                                            if (!(this.Bunup.transform.position.z <= 0.922f) && !(this.Bunup.transform.position.z >= 1.207f))
                                                            {
                                                                Vector3 v44 = this.Bunup.transform.position;
                                                                v44.z = 1.067923f;
                                                                this.Bunup.transform.position = v44;
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // Rotation for the up direction.
                        this.Bunup.transform.eulerAngles = new Vector3(90, 180, 90);
                        this.StartCoroutine(this.dinoshoot());
                        movedino.speed = mousedowndinoshoot.speed2;
                        this.directions = 3;
                    }
                    else
                        this.StartCoroutine(this.dinoshoot());
                }
                else
                {
                    // Down drag: the pointer is more than 20 pixels below the press point. This is
                    // the last test in the chain, so a drag that fails it does nothing.
                    if (!((this.startPos.y - v1.y) <= 20) && !(burgertrigger.finito))
                    {
                        speed = 0;
                        if (!(4 == this.directions))
                        {
                            // Same z banding as the up branch: z = -1.3 lies between -1.461 and
                            // -1.202 and becomes -1.342.
                            if (!(this.Bunup.transform.position.z <= -1.461f) && !(this.Bunup.transform.position.z >= -1.202f))
                            {
                                Vector3 v48 = this.Bunup.transform.position;
                                v48.z = -1.342f;
                                this.Bunup.transform.position = v48;
                            }
                            else
                            {
                                if (!(this.Bunup.transform.position.z <= -1.202f) && !(this.Bunup.transform.position.z >= -0.961f))
                                {
                                    Vector3 v50 = this.Bunup.transform.position;
                                    v50.z = -1.051f;
                                    this.Bunup.transform.position = v50;
                                }
                                else
                                {
                                    if (!(this.Bunup.transform.position.z <= -0.961f) && !(this.Bunup.transform.position.z >= -0.685f))
                                    {
                                        Vector3 v52 = this.Bunup.transform.position;
                                        v52.z = -0.799f;
                                        this.Bunup.transform.position = v52;
                                    }
                                    else
                                    {
                                        if (!(this.Bunup.transform.position.z <= -0.685f) && !(this.Bunup.transform.position.z >= -0.42f))
                                        {
                                            Vector3 v54 = this.Bunup.transform.position;
                                            v54.z = -0.524f;
                                            this.Bunup.transform.position = v54;
                                        }
                                        else
                                        {
                                            if (!(this.Bunup.transform.position.z <= -0.42f) && !(this.Bunup.transform.position.z >= -0.149f))
                                            {
                                                Vector3 v56 = this.Bunup.transform.position;
                                                v56.z = -0.265f;
                                                this.Bunup.transform.position = v56;
                                            }
                                            else
                                            {
                                                if (!(this.Bunup.transform.position.z <= -0.149f) && !(this.Bunup.transform.position.z >= 0.13f))
                                                {
                                                    Vector3 v58 = this.Bunup.transform.position;
                                                    v58.z = 0.009f;
                                                    this.Bunup.transform.position = v58;
                                                }
                                                else
                                                {
                                                    if (!(this.Bunup.transform.position.z <= 0.13f) && !(this.Bunup.transform.position.z >= 0.388f))
                                                    {
                                                        Vector3 v60 = this.Bunup.transform.position;
                                                        v60.z = 0.267f;
                                                        this.Bunup.transform.position = v60;
                                                    }
                                                    else
                                                    {
                                                        if (!(this.Bunup.transform.position.z <= 0.388f) && !(this.Bunup.transform.position.z >= 0.659f))
                                                        {
                                                            Vector3 v62 = this.Bunup.transform.position;
                                                            v62.z = 0.533f;
                                                            this.Bunup.transform.position = v62;
                                                        }
                                                        else
                                                        {
                                                            if (!(this.Bunup.transform.position.z <= 0.659f) && !(this.Bunup.transform.position.z >= 0.922f))
                                                            {
                                                                Vector3 v64 = this.Bunup.transform.position;
                                                                v64.z = 0.809f;
                                                                this.Bunup.transform.position = v64;
                                                            }
                                                            else
                                                            {
                                                                if (!(this.Bunup.transform.position.z <= 0.922f) && !(this.Bunup.transform.position.z >= 1.207f))
                                                                {
                                                                    Vector3 v66 = this.Bunup.transform.position;
                                                                    v66.z = 1.067923f;
                                                                    this.Bunup.transform.position = v66;
                                                                }
                                                            }
                                                        }
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                            // Rotation for the down direction.
                            this.Bunup.transform.eulerAngles = new Vector3(270, 270, 0);
                            this.StartCoroutine(this.dinoshoot());
                            movedino.speed = mousedowndinoshoot.speed2;
                            this.directions = 4;
                        }
                        else
                            this.StartCoroutine(this.dinoshoot());
                    }
                }
            }
        }
        return;
    }
    /// <summary>
    /// Runs one shot. StartCoroutine runs the body synchronously up to the first yield, and the
    /// busy flag is set before it, so a second start in the same frame already sees 1 and ends at
    /// once. OnMouseDrag starts this every qualifying frame, so while the drag is held, shots
    /// repeat roughly once per second, each lasting one second.
    /// </summary>
    public virtual IEnumerator dinoshoot()
    {
        if (0 == this.dinoshoot1)
        {
            this.dinoshoot1 = 1;
            this.bone1.GetComponent<Renderer>().material.mainTexture = this.mainTexture;
            // Places snowball2 at snowball1's position and rotation before activating it, so it
            // appears where snowball1 is.
            this.snowball2.transform.position = this.snowball1.transform.position;
            this.snowball2.transform.eulerAngles = this.snowball1.transform.eulerAngles;
            this.snowball2.SetActive(true);
            // Keeps the shot visible for one second. WaitForSeconds counts scaled game time.
            yield return new WaitForSeconds(1f);
            this.snowball2.SetActive(false);
            this.bone1.GetComponent<Renderer>().material.mainTexture = this.mainTexture2;
            // Clearing the flag last lets the next drag frame start a new shot.
            this.dinoshoot1 = 0;
        }
    }
    public virtual void Main()
    {
    }
}
