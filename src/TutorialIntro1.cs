using UnityEngine;

/// <summary>
/// Fades in the intro text for page -4 and hides it once the page changes.
/// </summary>
public class TutorialIntro1 : MonoBehaviour {
	
	public float alpha = 0;

	// Use this for initialization
	void Start () {
		//Initializa
		float alpha = 0;
		Color matColor = renderer.material.color;
		matColor.a = alpha;
		renderer.material.color = matColor;	
	}
	
	// Update is called once per frame
	void Update () {
		//fadein text
		if (GameBoard.tutorialPage == -4 && GameBoard.tutorialStart == true) {
			alpha = Mathf.MoveTowards (alpha, 1.0f, 0.05f);
			float matColorAlpha = alpha;
			Color matColor = renderer.material.color;
			matColor.a = matColorAlpha;
			renderer.material.color = matColor;
		}

		//hide when tuts page is left
		if (GameBoard.tutorialPage != -4 ) renderer.enabled = false;
	}
}
