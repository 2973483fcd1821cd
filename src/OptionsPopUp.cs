/*
 * Fades the options pop-up toward opaque while OptionsMenu.options is true and toward transparent
 * while it is false, at 0.1 alpha per frame.
 */
using UnityEngine;

public class OptionsPopUp : MonoBehaviour {

	public float alpha;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//FADE IN/OUT
		if (OptionsMenu.options == true) {
			// optionsHide is not checked, so the pop-up stays shown whenever options is true.
			alpha = Mathf.MoveTowards (alpha, 1, 0.1f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
		if (OptionsMenu.options == false) {
			alpha = Mathf.MoveTowards (alpha, 0, 0.1f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
	}
}
