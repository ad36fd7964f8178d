/*
 * Starts a timer at Start. When it ends, the timer activates dinosmall and deactivates this
 * object; a dinocounter of exactly 40 also gives a bonus and shows the victory objects. If a
 * snowball or torch hits first, the dinosaur dies: movement stops, the device vibrates, and high
 * scores are saved. Two seconds later the score resets and the menu scene loads.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class eggcrackend2 : MonoBehaviour
{
public GameObject diodos;
public GameObject victorytext;
public GameObject dinoguard;
public GameObject party;
public GameObject sound2;
/// <summary>
/// Sets the timer length in seconds; the value 40 also turns on the bonus branch.
/// </summary>
public float dinocounter;
public GameObject dinosmall;
public void Start () {
StartCoroutine(dinoactive());
}
	
public void Update () {

}

public IEnumerator dinoactive () {
yield return new WaitForSeconds(dinocounter);
dinosmall.SetActive(true);
gameObject.SetActive(false);
// This check runs in the same step as the deactivation above, before any further yield, so it
// still runs.
if(dinocounter==40){
SCORE.score+=5;
victorytext.SetActive(true);
diodos.SetActive(true);
}
}

public void OnTriggerEnter(Collider other){
 

if (other.name=="snowball"||other.name=="Torch_Fire")
{ 
    party.transform.position = transform.position;
    party.SetActive(true);
	// Turning off this object also stops the pending dinoactive coroutine, so the timed path
	// cannot run after a hit.
	gameObject.SetActive(false);
	sound2.SetActive(true);
	movedino.speed=0;
	mousedown.speed=0;
	Handheld.Vibrate();
	dinoguard.animation.Play("Allosaurus_Die");
    Invoke("LaunchProjectile", 2);
    
    // Keeps the larger of the stored best and the current score, and writes it to PlayerPrefs
    // under highscore.
    if (highscoreintro.highscore1<SCORE.score){
    highscoreintro.highscore1=SCORE.score;
    PlayerPrefs.SetFloat("highscore", highscoreintro.highscore1);
    }
    // Records the index of the furthest level reached, using the loaded level's build index.
    if(highscoreintro.pistes1<Application.loadedLevel){
    highscoreintro.pistes1=Application.loadedLevel;
    PlayerPrefs.SetFloat("pistes", highscoreintro.pistes1);
    }
   
}

}
	/// <summary>
	/// Called by Invoke two seconds after a hit. It clears the score before the menu scene loads.
	/// </summary>
	public void LaunchProjectile () {

	SCORE.score=0;

      Application.LoadLevel("menuburger");
    
    }
}
