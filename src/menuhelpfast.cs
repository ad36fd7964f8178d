/*
 * iStart loads the scene named help1, and Update does nothing.
 */
using System;
using UnityEngine;

[Serializable]
public class menuhelpfast : MonoBehaviour {
    public void iStart() {
        Application.LoadLevel("help1");
    }
    void Update() { }
}
