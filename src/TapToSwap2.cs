/*
 * Fades a tutorial prompt in on tutorial page 4 while GameBoard.tutorialPageTap holds, but not
 * until four seconds after Start, and hides it whenever tutorialPageTap is false.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TapToSwap2 : MonoBehaviour {

	public float alpha = 0;
	public bool test = false;

	// Use this for initialization
	IEnumerator Start () {
		//initialization
		float alpha = 0;
		Color startColor = renderer.material.color;
		startColor.a = alpha;
		renderer.material.color = startColor;

		// test gates the fade-in in Update, so the prompt cannot appear before four seconds pass.
		yield return new WaitForSeconds (4.0f);
		test = true;
	}
	
	// Update is called once per frame
	void Update () {
		//display sprite text
		if (GameBoard.tutorialPageTap == true && GameBoard.tutorialPage == 4 && test == true){
			renderer.enabled = true;
			// At 0.02 per frame, full opacity takes 50 frames.
			alpha = Mathf.MoveTowards(alpha, 1, 0.02f);
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
		}

		//disable swipetoswap
		if(GameBoard.tutorialPageTap == false){
			float alpha = 0;
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
			renderer.enabled = false;
		}
	}
}
