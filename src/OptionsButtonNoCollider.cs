/*
 * Fades an options element in while OptionsMenu.options is set and optionsHide is clear, and out
 * otherwise. Alpha moves 0.1 per frame, so a full fade takes 10 frames.
 */
using UnityEngine;

public class OptionsButtonNoCollider : MonoBehaviour {

	public float alpha;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//FADE IN/OUT
		if (OptionsMenu.options == true && OptionsMenu.optionsHide == false) {
			alpha = Mathf.MoveTowards (alpha, 1, 0.1f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
		// This condition is the exact opposite of the first, so exactly one branch runs each
		// frame.
		if (OptionsMenu.options == false || OptionsMenu.optionsHide == true) {
			alpha = Mathf.MoveTowards (alpha, 0, 0.1f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
	}
}
