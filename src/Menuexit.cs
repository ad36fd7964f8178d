/*
 * Quits the application when this object's collider is clicked. The editor ignores the call.
 */
using System;
using UnityEngine;
[Serializable]
public class Menuexit : MonoBehaviour
{
    public Menuexit()
    {
    }
    public virtual void Start()
    {
    }
    public virtual void Update()
    {
    }
    public virtual void OnMouseDown()
    {
        Application.Quit();
    }
    public virtual void Main()
    {
    }
}
