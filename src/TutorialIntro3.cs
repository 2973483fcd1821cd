using UnityEngine;

/// <summary>
/// Same as the other intro texts, but for page -2.
/// </summary>
public class TutorialIntro3 : MonoBehaviour {
	
	public float alpha = 0;

	// Use this for initialization
	void Start () {
		//Initialization
		float alpha = 0;
		Color matColor = renderer.material.color;
		matColor.a = alpha;
		renderer.material.color = matColor;	
	}
	
	// Update is called once per frame
	void Update () {
		//fadein text
		if ( GameBoard.tutorialPage == -2 && GameBoard.tutorialStart == true) {
			alpha = Mathf.MoveTowards ( alpha, 1.0f, 0.05f);
			float matColorAlpha = alpha;
			Color matColor = renderer.material.color;
			matColor.a = matColorAlpha;
			renderer.material.color = matColor;
		}

		//hide when tuts page is left
		if ( GameBoard.tutorialPage != -2 ) renderer.enabled = false;
	}
}
