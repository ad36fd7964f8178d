/*
 * Waits five seconds after the scene starts, then loads the menuburger scene; nothing else runs.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class playscene : MonoBehaviour
{

    public IEnumerator Start() {
        yield return new WaitForSeconds(5);
        Application.LoadLevel("menuburger");
    }

    public void Update ()
    {
    
    }
}
