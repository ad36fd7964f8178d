/*
 * On a click, this hides the pre-bridge object, shows the bridge, then glides the main camera
 * along z from 81.9755 to 168 over about three seconds.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class ODHGIES : MonoBehaviour
{
    public GameObject bridgebefore;
    public GameObject bridge;
    public ODHGIES()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual IEnumerator OnMouseDown()
    {
        bridgebefore.SetActive(false);
        bridge.SetActive(true);
        var i = 0f;
        // A rate of 1/3 makes i reach 1 after 3 s of frame time. Vector3.Lerp clamps any overshoot
        // past 1.
        var rate = 1f / 3f;
        while (i < 1f)
        {
            i += Time.deltaTime * rate;
            Camera.main.transform.position = Vector3.Lerp(new Vector3(1875.748f, 12.04322f, 81.9755f), new Vector3(1875.748f, 12.04322f, 168f), i);
            yield return null;
        }
    }
    public virtual void Main()
    {
    }
}
