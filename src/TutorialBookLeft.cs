using UnityEngine;

public class TutorialBookLeft : MonoBehaviour {

	// Use this for initialization
	void Start () {
	}
	
	// Update is called once per frame
	void Update () {
	}
	public void OnMouseDown () {
		// Does not go below page 1.
		if (GameBoard.tutorialPage >= 2) GameBoard.tutorialPage = GameBoard.tutorialPage - 1;
	}
}
