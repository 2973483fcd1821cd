/*
 * Fades a tutorial background in once the tutorial starts and fades it out while
 * GameBoard.tutorialHide is set. Start clears its alpha and holds the fade-in back for half a
 * second through test.
 */
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TutorialBorder : MonoBehaviour {
	
	public float alpha = 0;
	public bool test = false;
	
	// Use this for initialization
	IEnumerator Start () {
		//Initialize
		float alpha = 0;
		Color matColor = renderer.material.color;
		matColor.a = alpha;
		renderer.material.color = matColor;	

		yield return new WaitForSeconds (.5f);
		test = true;
	}
	
	// Update is called once per frame
	void Update () {
		//display bg during tuts
		if (GameBoard.tutorialPage >= -4 && GameBoard.tutorialStart == true && test == true && GameBoard.tutorialHide == false) {
			// At 0.05 per frame, full opacity takes 20 frames; the fade-out below uses the same
			// rate.
			alpha = Mathf.MoveTowards (alpha, 1, 0.05f);
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
		}

		//disable bg
		if (GameBoard.tutorialHide == true) {
			alpha = Mathf.MoveTowards (alpha, 0f, 0.05f);
			Color matColor = renderer.material.color;
			matColor.a = alpha;
			renderer.material.color = matColor;
		}
		
	}
}
