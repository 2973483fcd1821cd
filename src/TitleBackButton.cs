using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Fades with the options screen and, when tapped, closes options and then sets Title.play.
/// </summary>
public class TitleBackButton : MonoBehaviour {

	public float alpha = 0;
	public AudioClip gameStart;
	
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		//fade in when options screen is open
		if (OptionsMenu.options == true) {
			// Steps 0.05 per frame, a full fade in 20 frames.
			alpha = Mathf.MoveTowards (alpha, 1.0f, 0.05f);
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
		}

		//fade out when options screen is closed
		if (OptionsMenu.options == false) {
			alpha = Mathf.MoveTowards (alpha, 0f, 0.05f);
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
		}
	}

	IEnumerator OnMouseDown (){
		// The button is hidden for half a second across both waits, which blocks a second tap
		// during the transition.
		renderer.enabled = false;
		if (GameBoard.audioOn == true) audio.PlayOneShot (gameStart);
		OptionsMenu.options = false;
		OptionsMenu.optionsHide = false;
		// Options are closed first, and Title.play is set 0.3 seconds later.
		yield return new WaitForSeconds (0.3f);
		Title.play = true;
		yield return new WaitForSeconds (.2f);
		renderer.enabled = true;
		
	}
}
