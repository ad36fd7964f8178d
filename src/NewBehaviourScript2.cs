/*
 * Empty component whose constructor and callbacks all do nothing, so it adds no behaviour.
 */
using System;
using UnityEngine;
[Serializable]
public class NewBehaviourScript2 : MonoBehaviour
{
    public NewBehaviourScript2()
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
