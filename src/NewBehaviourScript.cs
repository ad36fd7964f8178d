/*
 * Handles taps on the running heroine. A tap toggles the static stop flag, and a second tap within
 * 0.3 s starts a slide that Update ends 1.8 s later. FixedUpdate feeds both flags to the Animator.
 * Any collision turns on gravity, faces her toward target4 and loads the menu after 2 s.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class NewBehaviourScript : MonoBehaviour
{
    public Transform target4;
    [NonSerialized]
    public static Animator animatorgirl;
    [NonSerialized]
    public static bool stopgirl;
    [NonSerialized]
    public static bool slidegirl;
    private bool flag1;
    private float doubleClickStart;
    private float currentime;
    public NewBehaviourScript()
    {
    }
    public virtual void Start()
    {
        animatorgirl = (Animator)GetComponent(typeof(Animator));
        stopgirl = false;
        slidegirl = false;
    }
    public virtual void Update()
    {
        // flag1 marks a slide in progress, and currentime is when that slide started.
        if (flag1 && !(Time.time - currentime <= 1.8f))
        {
            flag1 = false;
            slidegirl = false;
        }
    }
    public virtual IEnumerator OnCollisionEnter(Collision col)
    {
        GetComponent<Rigidbody>().useGravity = true;
        transform.LookAt(target4);
        yield return new WaitForSeconds(2f);
        Application.LoadLevel("menu");
    }
    public virtual void FixedUpdate()
    {
        animatorgirl.SetBool("slide", slidegirl);
        animatorgirl.SetBool("startstop", stopgirl);
    }
    public virtual void OnMouseUp()
    {
        if (!(Time.time - doubleClickStart >= 0.3f))
        {
            slidegirl = true;
            // Setting -1 makes the next tap count as a single tap. A tap at 5.00 toggles stop, one
            // at 5.20 slides, and one at 5.35 sees a gap of 6.35 s and toggles stop again.
            doubleClickStart = -1f;
            currentime = Time.time;
            flag1 = true;
        }
        else
        {
            stopgirl = !stopgirl;
            doubleClickStart = Time.time;
        }
    }
    public virtual void Main()
    {
    }
}
