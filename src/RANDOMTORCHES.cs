/*
 * Turns on one of two torches, picked at random when the object starts.
 */
using System;
using UnityEngine;
[Serializable]
public class RANDOMTORCHES : MonoBehaviour
{
    private float posx;
    private float posy;
    private float iliko;
    public GameObject torch1;
    public GameObject torch2;
    public RANDOMTORCHES()
    {
    }
    public virtual void Start()
    {
        // The int overload returns 1 to 7. Odd values enable torch1 and even values enable torch2.
        posx = UnityEngine.Random.Range(1, 8);
        if (posx == 1 || posx == 3 || posx == 5 || posx == 7)
            torch1.SetActive(true);
        else if (posx == 2 || posx == 4 || posx == 6 || posx == 8)
            torch2.SetActive(true);
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
