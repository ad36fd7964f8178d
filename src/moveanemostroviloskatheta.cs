/*
 * Moves this object along its local x at speedy, reversing speedy whenever world y leaves y1..y2,
 * and briefly shows snowball1 when a snowball hits it. OnTriggerEnter runs as a coroutine, so the
 * 1.5-second hit effect does not block Update.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public partial class moveanemostroviloskatheta : MonoBehaviour
{

    public GameObject Bunup;
    public GameObject snowball1;
    private float x1 = 90f;
    private float x2;
    public float z1 = -1.38f;
    public float z2 = 1.5f;
    public float y1 = -0.65f;
    public float y2 = 0.65f;
    private float speedx = 0.2f;
    public float speedy = 0.2f;

    // Use this for initialization
    public virtual void Start()
    {
        speedx = 0.2f;
        speedy = 0.2f;
    }


    // Update is called once per frame
    public virtual void Update()
    {
        transform.Translate(Time.deltaTime * speedy, 0f, 0f);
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

    public virtual IEnumerator OnTriggerEnter(Collider other)
    {
        if (other.name == "snowball" || other.name == "Torch_Fire")
        {
            if (other.name == "snowball")
            {
                // Places snowball1 at x=-1.448, offset from this object by 0.56 in y and 0.36 in
                // z. Each axis is written back separately because position returns a copy.
                Vector3 pos = snowball1.transform.position;
                pos.x = -1.448f;
                snowball1.transform.position = pos;
                pos = snowball1.transform.position;
                pos.y = transform.position.y + 0.56f;
                snowball1.transform.position = pos;
                pos = snowball1.transform.position;
                pos.z = transform.position.z + 0.36f;
                snowball1.transform.position = pos;
                snowball1.active = true;
                // The hitting snowball stops colliding and is hidden during the pause; afterwards
                // both are restored and snowball1 is hidden again.
                other.collider.enabled = false;
                other.renderer.enabled = false;
                yield return new WaitForSeconds(1.5f);
                other.collider.enabled = true;
                other.renderer.enabled = true;
                snowball1.active = false;
            }
        }
    }
}
