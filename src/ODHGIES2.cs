/*
 * On a click, this shows the bridge and glides the main camera back along z from 168 to 81.9755,
 * taking one step per frame over about three seconds.
 */
using System;
using System.Collections;
using UnityEngine;
[Serializable]
public class ODHGIES2 : MonoBehaviour
{
    public GameObject bridge;
    public ODHGIES2()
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
        bridge.SetActive(true);
        var i = 0f;
        // i grows by a third of each frame's time, so at 60 fps the move takes about 180 frames.
        var rate = 1f / 3f;
        while (i < 1f)
        {
            i += Time.deltaTime * rate;
            Camera.main.transform.position = Vector3.Lerp(new Vector3(1875.748f, 12.04322f, 168f), new Vector3(1875.748f, 12.04322f, 81.9755f), i);
            yield return null;
        }
    }
    public virtual void Main()
    {
    }
}
