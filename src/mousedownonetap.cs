/*
 * Loads scene index 1 when a press on this object is released at exactly the pointer position
 * where it began; any movement between press and release cancels it.
 */
using System;
using UnityEngine;


[Serializable]
public partial class mousedownonetap : MonoBehaviour
{

    private Vector3 startPos;
    private Vector3 endPos;

    // Use this for initialization
    public virtual void Start()
    {

    }


    // Update is called once per frame
    public virtual void Update()
    {

    }

    public virtual void OnMouseDown()
    {
        startPos = Input.mousePosition;
    }

    public virtual void OnMouseUp()
    {
        endPos = Input.mousePosition;
        if (startPos.y == endPos.y && endPos.x == startPos.x)
        {
            Application.LoadLevel(1);
        }
    }
}
