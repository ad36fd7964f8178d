/*
 * Swaps two objects back and forth forever. First bridge is shown and bridgebefore hidden, then
 * the reverse. Each phase lasts a random 4 to 7 whole seconds.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class icedown : MonoBehaviour
{
public GameObject bridgebefore;
public GameObject bridge;

public IEnumerator Start () {

while(true){
    bridge.SetActive(true);
    bridgebefore.SetActive(false);
    yield return new WaitForSeconds (Random.Range(4,8));
    bridge.SetActive(false);
    bridgebefore.SetActive(true);
    yield return new WaitForSeconds (Random.Range(4,8));
    }
}
}
