/*
 * Drives a looping demo of the heroine's moves. The Start coroutine raises and lowers the static
 * stop, slide and slide-down flags on a fixed timetable and teleports her back to a start point
 * between moves. FixedUpdate copies the flags into the Animator on every physics step. Because the
 * flags are static, every HELP instance shares them.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class HELP : MonoBehaviour
{
    private float startTime;
    private Vector3 startPos;
    [NonSerialized]
    public static Animator animatorgirl;
    [NonSerialized]
    public static bool stopgirl;
    [NonSerialized]
    public static bool slidegirl;
    [NonSerialized]
    public static bool slidedown;
    [NonSerialized]
    public static bool gameend;
    private bool flag1;
    private float doubleClickStart;
    private float currentime;
    public virtual IEnumerator Start()
    {
        animatorgirl = (Animator)GetComponent(typeof(Animator));
        stopgirl = false;
        slidegirl = false;
        slidedown = false;
        // One pass of the loop lasts about 19.08 s: 2 + 1.72 + 2 + 2 + 1.68 + 2 + 2 + 1.68 + 2 +
        // 2.
        while (true)
        {
            yield return new WaitForSeconds(2f);
            stopgirl = true;
            yield return new WaitForSeconds(1.72f);
            stopgirl = false;
            yield return new WaitForSeconds(2f);
            // Puts her back at the same spot after each move, so the next move starts from there.
            transform.position = new Vector3(1862.903f, 7.122044f, 186.1055f);
            yield return new WaitForSeconds(2f);
            slidegirl = true;
            yield return new WaitForSeconds(1.68f);
            slidegirl = false;
            yield return new WaitForSeconds(2f);
            transform.position = new Vector3(1862.903f, 7.122044f, 186.1055f);
            yield return new WaitForSeconds(2f);
            slidedown = true;
            yield return new WaitForSeconds(1.68f);
            slidedown = false;
            yield return new WaitForSeconds(2f);
            transform.position = new Vector3(1862.903f, 7.122044f, 186.1055f);
            yield return new WaitForSeconds(2f);
        }
    }
    public virtual void Update()
    {
    }
    public virtual void FixedUpdate()
    {
        animatorgirl.SetBool("slide", slidegirl);
        animatorgirl.SetBool("startstop", stopgirl);
        animatorgirl.SetBool("sprintslide", slidedown);
    }
    public virtual void Main()
    {
    }
}
