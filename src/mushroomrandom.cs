/*
 * Picks one of three layouts once at start from a single random roll stored in posx. Each branch
 * turns some assigned pickups on and others off, and objects outside the chosen branch keep their
 * scene state.
 */
using System;
using UnityEngine;

[Serializable]
public class mushroomrandom : MonoBehaviour
{
    float posx;
    float posy;
    float iliko;
    /// <summary>
    /// Each object must be assigned in the Inspector, or the chosen branch stops at the first
    /// missing one.
    /// </summary>
    public GameObject egg;
    public GameObject cheese;
    public GameObject pikla;
    public GameObject egg2;
    public GameObject cheese2;
    public GameObject pikla2;
    public GameObject egg3;
    public GameObject cheese3;
    public GameObject pikla3;
    public GameObject egg4;
    public GameObject cheese4;
    public GameObject pikla4;
    public GameObject egg5;
    public GameObject cheese5;
    public GameObject pikla5;
    public GameObject egg6;
    public GameObject cheese6;
    public GameObject pikla6;
    public GameObject pikla7;
    public GameObject egg7;
    public GameObject cheese7;
    public GameObject pikla9;
    public GameObject pikla8;
    public GameObject egg8;

    public mushroomrandom()
    {
    }

    public virtual void Start()
    {
        // With integer arguments the upper bound is exclusive, so the roll is a whole number from
        // 0 to 10 and the float comparisons match exactly.
        posx = UnityEngine.Random.Range(0, 11);
        if (posx == 0 || posx == 2 || posx == 4 || posx == 6)
        {
            egg.SetActive(true);
            cheese.SetActive(true);
            pikla.SetActive(true);
            egg2.SetActive(true);
            pikla3.SetActive(false);
            egg4.SetActive(false);
            cheese4.SetActive(false);
            pikla4.SetActive(false);
        }
        else if (posx == 1 || posx == 3 || posx == 5 || posx == 7)
        {
            cheese2.SetActive(true);
            pikla2.SetActive(true);
            egg3.SetActive(true);
            cheese3.SetActive(true);
            egg5.SetActive(false);
            egg6.SetActive(false);
            cheese5.SetActive(false);
            pikla5.SetActive(false);
        }
        else
        {
            // Reached for 8, 9 or 10, so this layout has 3 in 11 odds against 4 in 11 for each
            // other branch.
            cheese6.SetActive(true);
            pikla6.SetActive(true);
            pikla7.SetActive(true);
            egg7.SetActive(true);
            cheese7.SetActive(false);
            pikla9.SetActive(false);
            pikla8.SetActive(false);
            egg8.SetActive(false);
        }
    }

    public virtual void Update()
    {
    }

    public virtual void Main()
    {
    }
}
