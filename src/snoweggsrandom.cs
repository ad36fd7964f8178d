/*
 * Shuffles five pairs of objects along z once at start: numb1 with numb11, numb2 with numb22 and
 * so on through numb5 with numb55. Start picks one of five fixed layouts, and each layout sends
 * every pair to a different one of five z values (-1.3971, -0.815, -0.264, 0.874, 0.296), so both
 * members of a pair always share a z. Only z changes; x and y keep their scene values.
 */
using UnityEngine;

[System.Serializable]
public class snoweggsrandom : MonoBehaviour
{
	
    public GameObject numb1;
    public GameObject numb2;
    public GameObject numb3;
    public GameObject numb4;
    public GameObject numb5;
    public GameObject numb11;
    public GameObject numb22;
    public GameObject numb33;
    public GameObject numb44;
    public GameObject numb55;
    private int rand;

    public void Start ()
    {
    	// The int overload excludes the upper bound, so rand is 1 to 5 and exactly one of the five
    	// blocks below runs.
    	rand = Random.Range(1,6);
    
    	// Layout 1 keeps pair order: pair 1 at -1.3971, pair 2 at -0.815, pair 3 at -0.264, pair 4
    	// at 0.874, pair 5 at 0.296.
    	if (rand == 1) {
    		float value = -1.3971f;
      		// Transform.position returns a Vector3 struct by value, so z is edited on a local copy
      		// and the whole vector is assigned back; every assignment below repeats this pattern.
      		Vector3 temp = numb1.transform.position;
      		temp.z = value; 
      		numb1.transform.position = temp;
    
    		// The partner gets the same z but starts from its own position, so its x and y stay
    		// independent of numb1's.
    		value = -1.3971f;
      		temp = numb11.transform.position;
      		temp.z = value; 
      		numb11.transform.position = temp;
      		
      		
      	
      		value = -0.815f;
      		temp = numb2.transform.position;
      		temp.z = value; 
      		numb2.transform.position = temp;
      
      		value = -0.815f;
      		temp = numb22.transform.position;
      		temp.z = value; 
      		numb22.transform.position = temp;
      		
      		
      	
      		value = -0.264f;
      		temp = numb3.transform.position;
      		temp.z = value; 
      		numb3.transform.position = temp;
      
      		value = -0.264f;
      		temp = numb33.transform.position;
      		temp.z = value; 
      		numb33.transform.position = temp;
      		
      	
      		value = 0.874f;
      		temp = numb4.transform.position;
      		temp.z = value; 
      		numb4.transform.position = temp;
      		
      		value = 0.874f;
      		temp = numb44.transform.position;
      		temp.z = value; 
      		numb44.transform.position = temp;
      		
      	
      		value = 0.296f;
      		temp = numb5.transform.position;
      		temp.z = value; 
      		numb5.transform.position = temp;
      
      		value = 0.296f;
      		temp = numb55.transform.position;
      		temp.z = value; 
      		numb55.transform.position = temp;
    	
    	}
    
    	// Layout 2 reverses layout 1: pair 5 takes -1.3971, pair 4 -0.815, pair 3 stays at -0.264,
    	// pair 2 0.874 and pair 1 0.296.
    	if (rand == 2) {
    		float value = -1.3971f;
      		// Blocks are written in slot order rather than pair order; because each object is
      		// written only once per block, the order of assignments inside a block does not affect
      		// the result.
      		Vector3 temp = numb5.transform.position;
      		temp.z = value; 
      		numb5.transform.position = temp;
    
    		value = -1.3971f;
      		temp = numb55.transform.position;
      		temp.z = value; 
      		numb55.transform.position = temp;
      		
      		
      	
      		value = -0.815f;
      		temp = numb4.transform.position;
      		temp.z = value; 
      		numb4.transform.position = temp;
      
      		value = -0.815f;
      		temp = numb44.transform.position;
      		temp.z = value; 
      		numb44.transform.position = temp;
      		
      		
      	
      		// Pair 3 gets -0.264 in both layout 1 and layout 2, so those two layouts differ only
      		// in pairs 1, 2, 4 and 5.
      		value = -0.264f;
      		temp = numb3.transform.position;
      		temp.z = value; 
      		numb3.transform.position = temp;
      
      		value = -0.264f;
      		temp = numb33.transform.position;
      		temp.z = value; 
      		numb33.transform.position = temp;
      		
      	
      		value = 0.874f;
      		temp = numb2.transform.position;
      		temp.z = value; 
      		numb2.transform.position = temp;
      		
      		value = 0.874f;
      		temp = numb22.transform.position;
      		temp.z = value; 
      		numb22.transform.position = temp;
      		
      	
      		value = 0.296f;
      		temp = numb1.transform.position;
      		temp.z = value; 
      		numb1.transform.position = temp;
      
      		value = 0.296f;
      		temp = numb11.transform.position;
      		temp.z = value; 
      		numb11.transform.position = temp;
    	}
    
    	// Layout 3: pairs 4, 3, 5, 1 and 2 take the five z values in the order -1.3971, -0.815,
    	// -0.264, 0.874, 0.296.
    	if (rand == 3) {
    		float value = -1.3971f;
      		Vector3 temp = numb4.transform.position;
      		temp.z = value; 
      		numb4.transform.position = temp;
    
    		value = -1.3971f;
      		temp = numb44.transform.position;
      		temp.z = value; 
      		numb44.transform.position = temp;
      		
      		
      	
      		value = -0.815f;
      		temp = numb3.transform.position;
      		temp.z = value; 
      		numb3.transform.position = temp;
      
      		value = -0.815f;
      		temp = numb33.transform.position;
      		temp.z = value; 
      		numb33.transform.position = temp;
      		
      		
      	
      		value = -0.264f;
      		temp = numb5.transform.position;
      		temp.z = value; 
      		numb5.transform.position = temp;
      
      		value = -0.264f;
      		temp = numb55.transform.position;
      		temp.z = value; 
      		numb55.transform.position = temp;
      		
      	
      		value = 0.874f;
      		temp = numb1.transform.position;
      		temp.z = value; 
      		numb1.transform.position = temp;
      		
      		value = 0.874f;
      		temp = numb11.transform.position;
      		temp.z = value; 
      		numb11.transform.position = temp;
      		
      	
      		value = 0.296f;
      		temp = numb2.transform.position;
      		temp.z = value; 
      		numb2.transform.position = temp;
      
      		value = 0.296f;
      		temp = numb22.transform.position;
      		temp.z = value; 
      		numb22.transform.position = temp;
    	}
    
    	// Layout 4: pairs 3, 1, 2, 5 and 4 take the values in the same order.
    	if (rand == 4) {
    		float value = -1.3971f;
      		Vector3 temp = numb3.transform.position;
      		temp.z = value; 
      		numb3.transform.position = temp;
    
    		value = -1.3971f;
      		temp = numb33.transform.position;
      		temp.z = value; 
      		numb33.transform.position = temp;
      		
      		
      	
      		value = -0.815f;
      		temp = numb1.transform.position;
      		temp.z = value; 
      		numb1.transform.position = temp;
      
      		value = -0.815f;
      		temp = numb11.transform.position;
      		temp.z = value; 
      		numb11.transform.position = temp;
      		
      		
      	
      		value = -0.264f;
      		temp = numb2.transform.position;
      		temp.z = value; 
      		numb2.transform.position = temp;
      
      		value = -0.264f;
      		temp = numb22.transform.position;
      		temp.z = value; 
      		numb22.transform.position = temp;
      		
      	
      		value = 0.874f;
      		temp = numb5.transform.position;
      		temp.z = value; 
      		numb5.transform.position = temp;
      		
      		value = 0.874f;
      		temp = numb55.transform.position;
      		temp.z = value; 
      		numb55.transform.position = temp;
      		
      	
      		value = 0.296f;
      		temp = numb4.transform.position;
      		temp.z = value; 
      		numb4.transform.position = temp;
      
      		value = 0.296f;
      		temp = numb44.transform.position;
      		temp.z = value; 
      		numb44.transform.position = temp;
    	}
    
    	// Layout 5: pairs 2, 5, 1, 4 and 3 take the values in the same order.
    	if (rand == 5) {
    		float value = -1.3971f;
      		Vector3 temp = numb2.transform.position;
      		temp.z = value; 
      		numb2.transform.position = temp;
    
    		value = -1.3971f;
      		temp = numb22.transform.position;
      		temp.z = value; 
      		numb22.transform.position = temp;
      		
      		
      	
      		value = -0.815f;
      		temp = numb5.transform.position;
      		temp.z = value; 
      		numb5.transform.position = temp;
      
      		value = -0.815f;
      		temp = numb55.transform.position;
      		temp.z = value; 
      		numb55.transform.position = temp;
      		
      		
      	
      		value = -0.264f;
      		temp = numb1.transform.position;
      		temp.z = value; 
      		numb1.transform.position = temp;
      
      		value = -0.264f;
      		temp = numb11.transform.position;
      		temp.z = value; 
      		numb11.transform.position = temp;
      		
      	
      		value = 0.874f;
      		temp = numb4.transform.position;
      		temp.z = value; 
      		numb4.transform.position = temp;
      		
      		value = 0.874f;
      		temp = numb44.transform.position;
      		temp.z = value; 
      		numb44.transform.position = temp;
      		
      	
      		// Traced across rand 1 to 5, pair 1 ends at -1.3971, 0.296, 0.874, -0.815 and -0.264
      		// respectively.
      		value = 0.296f;
      		temp = numb3.transform.position;
      		temp.z = value; 
      		numb3.transform.position = temp;
      
      		value = 0.296f;
      		temp = numb33.transform.position;
      		temp.z = value; 
      		numb33.transform.position = temp;
    	}
    	
    }
    
    public void Update ()
    {
    
    }
}
