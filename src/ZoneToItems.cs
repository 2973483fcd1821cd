/*
 * Plays a sound, fades out for one second, then loads the item scene and sets the flags that make
 * its fade-in start.
 */
using UnityEngine;
using System.Collections;

public class ZoneToItems : MonoBehaviour {
	
	public AudioClip gameStart;
	
	// Use this for initialization
	void Start () {
	}
	

	
	void Update () {

	}
	
	IEnumerator OnMouseDown (){

		if (GameBoard.audioOn == true) audio.PlayOneShot(gameStart);
		
		// Clears the title fade-in so it cannot overlap the fade-out that starts next.
		SceneFadeInOutTitle3.sceneStarting = false;
		SceneFadeInOutTitle3.sceneEnding = true;
		
		yield return new WaitForSeconds(1);

		Application.LoadLevel ("ItemScene");
		SceneFadeInOutTitle3.sceneEnding = false;
		
		SceneFadeInOutTitle4.sceneStarting = true;
	}
}
