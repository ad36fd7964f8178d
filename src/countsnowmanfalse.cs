/*
 * At start, copies this instance's metritis, 6 by default, into the shared countsnowman.metritis.
 */
using UnityEngine;

[System.Serializable]
public class countsnowmanfalse : MonoBehaviour
{
public int metritis=6;

public void Start () {

countsnowman.metritis=metritis;
}
}
