using UnityEngine;

public class TutorialCompleteText : MonoBehaviour {

	// Use this for initialization
	void Start () {
		// Shown only if the scene starts with the tutorial already at page 9.
		if ( GameBoard.tutorialPage == 9 ) renderer.enabled = true;
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
