/*
 * Moves this text to a set local position at start, but only on the three listed portrait
 * resolutions.
 */
using UnityEngine;

public class iPadDesertText : MonoBehaviour {

	void Start () {
		
		// The match must be exact, so any other size, including the same screen turned sideways,
		// keeps the scene position.
		if (Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560) transform.localPosition = new Vector2 (240, -209);
		
	}


	void Update () {
	
	}
}
