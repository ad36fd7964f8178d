/*
 * Empty component: every method body is blank, so attaching it changes nothing at run time.
 */
using System;
using UnityEngine;
[Serializable]
public class NewBehaviourScript1 : MonoBehaviour
{
    public NewBehaviourScript1()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void Main()
    {
    }
}
