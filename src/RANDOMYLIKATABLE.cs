/*
 * Shows one of three food items, egg, cheese or pikla, picked at random when the object starts.
 */
using System;
using UnityEngine;
[Serializable]
public class RANDOMYLIKATABLE : MonoBehaviour
{
    private float posx;
    private float posy;
    private float iliko;
    public GameObject egg;
    public GameObject cheese;
    public GameObject pikla;
    public RANDOMYLIKATABLE()
    {
    }
    public virtual void Start()
    {
        // The int overload returns 1 to 11, stored as a float. Remainder 1 by 3 shows the egg,
        // remainder 2 the cheese and remainder 0 the pikla.
        posx = UnityEngine.Random.Range(1, 12);
        if (posx == 1 || posx == 4 || posx == 7 || posx == 10)
            egg.SetActive(true);
        else if (posx == 2 || posx == 5 || posx == 8 || posx == 11)
            cheese.SetActive(true);
        else if (posx == 3 || posx == 6 || posx == 9 || posx == 12)
            pikla.SetActive(true);
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
