/*
 * Turns this object each frame to face one of two targets, chosen by movelookat.randomnumber.
 */
using System;
using UnityEngine;
[Serializable]
public class LOOKAT : MonoBehaviour
{
    public Transform target;
    public Transform target2;
    public LOOKAT()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
        // Odd values 1 to 7 face target2 and even values 2 to 8 face target. Any other value
        // leaves the rotation unchanged.
        if (movelookat.randomnumber == 1 || movelookat.randomnumber == 3 || movelookat.randomnumber == 5 || movelookat.randomnumber == 7)
            transform.LookAt(target2);
        else if (movelookat.randomnumber == 2 || movelookat.randomnumber == 4 || movelookat.randomnumber == 6 || movelookat.randomnumber == 8)
            transform.LookAt(target);
    }
    public virtual void Main()
    {
    }
}
