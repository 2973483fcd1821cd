/*
 * Fades a map sprite in or out each frame to follow the shared GameBoard.mapShow flag, and
 * destroys the object ten seconds after it starts.
 */
using UnityEngine;
using System.Collections;

public class Map : MonoBehaviour {

	public float alpha;
	public bool onOff = false;

	// Use this for initialization
	public IEnumerator Start () {
		float startAlpha = 0;
		Color newColor = this.renderer.material.color;
		newColor.a = startAlpha;
		this.renderer.material.color = newColor;
		// Update keeps running while this coroutine waits, so the fade goes on until the object is
		// destroyed.
		yield return new WaitForSeconds (10);
		Destroy (this.gameObject);
	}
	
	// Update is called once per frame
	public void Update () {
		if (GameBoard.mapShow == true) {
			// At 0.06 per frame, a fade from 0 to 1 takes 17 frames (16 steps reach 0.96).
			alpha = Mathf.MoveTowards(alpha, 1, 0.06f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}
		if (GameBoard.mapShow == false) {
			alpha = Mathf.MoveTowards(alpha, 0, 0.06f);
			float newAlpha = alpha;
			Color newColor = this.renderer.material.color;
			newColor.a = newAlpha;
			this.renderer.material.color = newColor;
		}

	}
}
