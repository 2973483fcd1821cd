using UnityEngine;

public class TutorialBookRight : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}

	public void OnMouseDown () {
		// Moves forward only up to page 5.
		if (GameBoard.tutorialPage <= 4) GameBoard.tutorialPage = GameBoard.tutorialPage + 1;
	}
}
