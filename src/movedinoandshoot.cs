/*
 * Runs an endless timed cycle from Start. After 2 or 3 seconds bone1 switches to mainTexture. A
 * second later snowball2 appears at snowball1's position and rotation. A second after that
 * snowball2 hides, snowball1 is parented to allosaurus, and bone1 switches to mainTexture2.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;


[Serializable]
public partial class movedinoandshoot : MonoBehaviour
{

    public GameObject bone1;
    public GameObject snowball1;
    public GameObject snowball2;
    public GameObject allosaurus;

    /// <summary>
    /// Set to 0 by the static constructor; mousedownjump sets it to 1 on each new drag direction.
    /// </summary>
    [NonSerialized]
    public static int tapscreen;

    public Texture mainTexture;
    public Texture mainTexture2;

    static movedinoandshoot()
    {
        movedinoandshoot.tapscreen = 0;
    }

    public virtual IEnumerator Start()
    {
        while (true)
        {
            yield return new WaitForSeconds(UnityEngine.Random.Range(2, 4));
            bone1.renderer.material.mainTexture = mainTexture;
            yield return new WaitForSeconds(1);
            snowball2.transform.position = snowball1.transform.position;
            snowball2.transform.eulerAngles = snowball1.transform.eulerAngles;
            snowball2.active = true;
            yield return new WaitForSeconds(1);
            snowball2.active = false;
            snowball1.transform.parent = allosaurus.transform;
            bone1.renderer.material.mainTexture = mainTexture2;
        }
    }

    // Update is called once per frame 
    public virtual void Update()
    {

    }

}
