/*
 * Every frame, destroys the balloons object once burgertrigger.counteggsflag is true.
 */
using UnityEngine;

[System.Serializable]
public class destroyballoons : MonoBehaviour
{
public GameObject balloons;


  public void Start () {

  }



  public void Update () {
  if(burgertrigger.counteggsflag)Destroy(balloons);
  }
	
}
