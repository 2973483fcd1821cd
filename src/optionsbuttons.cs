/*
 * Fades the options buttons in and out like the no-collider variant, and also switches their 2D
 * collider with the fade direction, so taps register only while they fade in or are shown.
 */
using UnityEngine;

	public class OptionsButtons : MonoBehaviour {
		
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
				collider2D.enabled = true;
			}
			if (OptionsMenu.options == false || OptionsMenu.optionsHide == true) {
				alpha = Mathf.MoveTowards (alpha, 0, 0.1f);
				float newAlpha = alpha;
				Color newColor = this.renderer.material.color;
				newColor.a = newAlpha;
				this.renderer.material.color = newColor;
				// The collider goes off at once, while alpha needs up to 10 frames to reach 0, so
				// a button that is fading out can't be tapped.
				collider2D.enabled = false;
			}
		}
	
}
