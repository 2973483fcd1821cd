using UnityEngine;
using System.Collections;

/// <summary>
/// The options touch button, which owns the static flags that the options panels read.
/// </summary>
public class OptionsMenu : MonoBehaviour {

	public float alpha;
	public static bool options = false;
	public static bool optionsHide = false;
	public AudioClip gameStart;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	//FADE IN/OUT
		if (Title.play == true) {
			// Fades at 0.05 per frame, about 20 frames for a full fade, twice as slow as the
			// option panels.
			alpha = Mathf.MoveTowards (alpha, 1, 0.05f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
		if (Title.play == false) {
			alpha = Mathf.MoveTowards (alpha, 0, 0.05f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
	}

	public IEnumerator OnMouseDown () {
		// Hides the button straight away so the tap is seen as a press.
		renderer.enabled = false;
		if (GameBoard.audioOn == true) {
			audio.PlayOneShot(gameStart);
		}
		// Clearing Title.play starts this button's fade-out and moves OptionsPressed to its
		// pressed position.
		Title.play = false;
		// optionsHide is set before options, so OptionsButtons stay hidden and untappable during
		// the 0.3 s gap; it is cleared when the gap ends.
		optionsHide = true;
		yield return new WaitForSeconds(0.3f);
		optionsHide = false;
		// The popup begins fading in only after the 0.3 s delay.
		options = true;
		yield return new WaitForSeconds(0.1f);
		// The renderer is turned back on, but alpha is still fading toward 0 while Title.play is
		// false.
		renderer.enabled = true;
	}
}
