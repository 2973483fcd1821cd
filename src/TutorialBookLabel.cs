using UnityEngine;

/// <summary>
/// Removed once the tutorial reaches page 9 or later.
/// </summary>
public class TutorialBookLabel : MonoBehaviour {

	// Update is called once per frame
	void Update () {
		//destroy when tuts end
		if (GameBoard.tutorialOn == true && GameBoard.tutorialPage >= 9) Die ();
	}
	
	public void Die () {
		Destroy (gameObject);
	}
}
