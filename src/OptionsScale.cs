/*
 * On load, sets the options object's scale to 72 by 72 when the screen matches one of the listed
 * resolutions; any other size keeps the scene's scale.
 */
using UnityEngine;

public class OptionsScale : MonoBehaviour {

	// Use this for initialization
	public void Awake () {
		if ((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 960) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560) || (Screen.width == 1242 && Screen.height == 2208)) {
			transform.localScale = new Vector2 (72, 72);
		}
	}
}
