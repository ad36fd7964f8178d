/// <summary>
/// Resets the attached object's world rotation to zero once on start; other hooks do nothing.
/// </summary>
[System.Serializable]
public class rotate2 : UnityEngine.MonoBehaviour 
{
	public rotate2() // Constructor
	{
	}

	public virtual void Start()
	{
		// Overwrites any rotation set in the editor or inherited from the parent.
		transform.eulerAngles = new UnityEngine.Vector3(0, 0, 0);
		
	}

	public virtual void Update()
	{
		
	}

	public virtual void Main()
	{
		// noop
	}

}
