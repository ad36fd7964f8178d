/*
 * Shows the bridge object when any collider enters this trigger, whatever that collider is.
 */
using System;
using UnityEngine;
[Serializable]
public class ONTRIGGERSHOW : MonoBehaviour
{
    public GameObject bridge;
    public ONTRIGGERSHOW()
    {
    }
    public virtual void OnTriggerEnter(Collider other)
    {
        bridge.SetActive(true);
    }
    public virtual void Main()
    {
    }
}
