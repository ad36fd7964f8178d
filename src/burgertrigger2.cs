/*
 * When an object named egg, cheese, tomato or pickle enters the trigger, it is destroyed, the
 * shared SCORE.score goes up by one, and the matching assigned GameObject is shown for two seconds
 * and then hidden.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;
[Serializable]
public class burgertrigger2 : MonoBehaviour
{
	public GameObject egg;
	public GameObject cheese;
	public GameObject tomato;
	public GameObject pickle;
	
	/// <summary>
	/// Unity runs an IEnumerator OnTriggerEnter as a coroutine, so the wait blocks nothing; if two
	/// eggs arrive within two seconds, whichever wait ends first hides the egg.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter( Collider other )
	{
		if ( other.name == "egg" )
		{
			UnityEngine.Object.Destroy( other.gameObject );
			SCORE.score += 1;
			egg.SetActive( true );
			yield return new WaitForSeconds( 2f );
			egg.SetActive( false );
		}
		else if ( other.name == "cheese" )
		{
			UnityEngine.Object.Destroy( other.gameObject );
			SCORE.score += 1;
			cheese.SetActive( true );
			yield return new WaitForSeconds( 2f );
			cheese.SetActive( false );
		}
		else if ( other.name == "tomato" )
		{
			UnityEngine.Object.Destroy( other.gameObject );
			SCORE.score += 1;
			tomato.SetActive( true );
			yield return new WaitForSeconds( 2f );
			tomato.SetActive( false );
		}
		else if ( other.name == "pickle" )
		{
			UnityEngine.Object.Destroy( other.gameObject );
			SCORE.score += 1;
			pickle.SetActive( true );
			yield return new WaitForSeconds( 2f );
			pickle.SetActive( false );
		}
		
	}
	
	public virtual void Main()
	{
	}
	
}
