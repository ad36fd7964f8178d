/*
 * Destroys timerpikla on any frame where the static burgertrigger.winner flag is false.
 */
using UnityEngine;

public class autodestroypiklatimer : MonoBehaviour {
	public GameObject timerpikla;
	
	public autodestroypiklatimer (){
	
	}
	
	public void Start (){
	}
	
	public void Update (){
		if(!burgertrigger.winner)
		{
			Destroy(timerpikla);
		}
	}
	
	public void Main () {}
}
