/*
 * Runs a loop that never ends. Each pass rolls 1 to 5 and shows one of five fixed pairs of whales.
 * After 2.1 seconds it hides all five whales before the next roll.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class choosewhalejump : MonoBehaviour
{
public GameObject whale1;
public GameObject whale2;
public GameObject whale3;
public GameObject whale4;
public GameObject whale5;

private int rand1;

public IEnumerator Start () {
while(true){
// The roll is 1 to 5. For example, 4 shows whale1 and whale5.
rand1=Random.Range(1,6);


if(rand1==1){
whale1.SetActive(true);
whale3.SetActive(true);
}

else if(rand1==2){
whale2.SetActive(true);
whale4.SetActive(true);
}

else if(rand1==3){
whale3.SetActive(true);
whale5.SetActive(true);
}
else if(rand1==4){
whale1.SetActive(true);
whale5.SetActive(true);
}
else if(rand1==5){
whale1.SetActive(true);
whale2.SetActive(true);
}
yield return new WaitForSeconds(2.1f);
// All five whales are hidden, not only the pair that was shown, so no whale stays visible into the
// next pass.
whale1.SetActive(false);
whale2.SetActive(false);
whale3.SetActive(false);
whale4.SetActive(false);
whale5.SetActive(false);
}

}

}
