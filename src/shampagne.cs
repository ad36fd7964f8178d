/*
 * Moves doro3 once at start onto one of thirteen balloon objects picked at random, then forces its
 * x to a fixed value so only the balloon's y and z carry over.
 */
using UnityEngine;

[System.Serializable]
public class shampagne : MonoBehaviour
{
	public GameObject balloon1;
	public GameObject balloon2;
	public GameObject balloon3;
	public GameObject balloon4;
	public GameObject balloon5;
	public GameObject balloon6;
	public GameObject balloon7;
	public GameObject balloon8;
	public GameObject balloon9;
	public GameObject balloon10;
	public GameObject balloon11;
	public GameObject balloon12;
	public GameObject balloon13;
	public GameObject doro3;
	private float posx;

    public void Start ()
    {
    	// The int overload of Random.Range excludes the upper bound, so this yields whole numbers
    	// 1 through 13 and every branch below is reachable; the float field holds them exactly, so
    	// the equality tests match. Example: 7 copies balloon7's position.
    	posx = Random.Range(1,14);
	    if (posx == 1){
	    	doro3.transform.position=balloon1.transform.position;
	    }
	    else if (posx == 2) {
	    	doro3.transform.position=balloon2.transform.position;
	    }
	    else if (posx == 3) {
	    	doro3.transform.position=balloon3.transform.position;
	    }
	    else if (posx == 4) {
	    	doro3.transform.position=balloon4.transform.position;
	    }
	    else if (posx == 5) {
	    	doro3.transform.position=balloon5.transform.position;
	    }
	    else if (posx == 6) {
	    	doro3.transform.position=balloon6.transform.position;
	    }
	    else if (posx == 7) {
	    	doro3.transform.position=balloon7.transform.position;
	    }
	    else if (posx == 8) {
	    	doro3.transform.position=balloon8.transform.position;
	    }
	    else if (posx == 9) {
	    	doro3.transform.position=balloon9.transform.position;
	    }
	    else if (posx == 10) {
	    	doro3.transform.position=balloon10.transform.position;
	    }
	    else if (posx == 11) {
	    	doro3.transform.position=balloon11.transform.position;
	    }
	    else if (posx == 12) {
	    	doro3.transform.position=balloon12.transform.position;
	    }
	    else if (posx == 13) {
	    	doro3.transform.position=balloon13.transform.position;
	    }

	    // Applied after the branch, so whichever balloon was chosen, doro3 ends at x = -1.458 with
	    // that balloon's y and z.
	    float value = -1.458f;
      Vector3 temp = doro3.transform.position;
      temp.x = value; 
      doro3.transform.position = temp;
    }
    
    public void Update ()
    {
    
    }
}
