using UnityEngine;

/// <summary>
/// Tutorial book button: fades in when the tutorial starts, and tapping it moves the tutorial
/// forward through GameBoard.
/// </summary>
public class TutorialBook : MonoBehaviour {

	public float alpha = 0;
	
	// Use this for initialization
	void Start () {
		//Initialization
		float alpha = 0;
		Color matColor = renderer.material.color;
		matColor.a = alpha;
		renderer.material.color = matColor;	

		// Hidden at page 9, which the complete text treats as the tutorial's end.
		if ( GameBoard.tutorialPage == 9 ) renderer.enabled = false;
	}
	
	void Update () {
		//destroy if tutorial is off
		if (GameBoard.tutorialOn == false) Die();

		//disable colliders for pages briefing components
		if (GameBoard.tutorialPage == 4 || GameBoard.tutorialPage == 8) collider2D.enabled = false;
		// Colliders stay off on pages 4 and 8 so taps do not advance those pages.
		if (GameBoard.tutorialPage != 4 && GameBoard.tutorialPage != 8) collider2D.enabled = true;

		//fade in when tuts begins
		if (GameBoard.tutorialStart == true) {
			alpha = Mathf.MoveTowards (alpha, 1.0f, 0.05f);
			float matColorAlpha = alpha;
			Color matColor = renderer.material.color;
			matColor.a = matColorAlpha;
			renderer.material.color = matColor;
		}
	 }

	public void Die () {
		Destroy (gameObject);
	}

	public void	OnMouseDown (){
		StartCoroutine(GameBoard.GAME_BOARD.tutorialProgressHolder());
	}
}
