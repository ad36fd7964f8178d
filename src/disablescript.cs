/*
 * Stops game time at start. A click on this object sets time back to normal speed and hides both
 * intro objects.
 */
using UnityEngine;

[System.Serializable]
public class disablescript : MonoBehaviour
{
public GameObject enter1st;
public GameObject enter2nd;


public void Start () {
    Time.timeScale=0;
}



public void OnMouseDown()
	{
    Time.timeScale=1;
    enter1st.active=false;
    enter2nd.active=false;
    }

}
