/*
 * Every five seconds, picks a random x from 1 to 5 and plays the matching clip on this object's
 * animation component. It loops for as long as the object lives.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class animationchoose : MonoBehaviour
{
public int x;

public IEnumerator Start () {
    while(true){
    // The integer Range leaves out its upper bound, so 6 gives 1 through 5, one value per branch.
    x=Random.Range(1,6);
    
    if (x==1)
    {
        animation.Play("balllav");
    }
    else if (x==2)
    {
        animation.Play("balllav2");
    }
    else if (x==3)
    {
        animation.Play("balllav3");
    }
    else if (x==4)
    {
        animation.Play("balllav4");
    }
    else if (x==5)
    {
        animation.Play("balllav5");
    }
    
        yield return new WaitForSeconds(5);

}
    
}

public void Update () {

}
}
