/*
 * On load, moves the options button to (4, -225) on the listed resolutions; other screens keep the
 * scene position.
 */
using UnityEngine;

public class OptionsButtonLocation : MonoBehaviour {

	// Use this for initialization
	public void Awake () {
		if ((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560)) {
			transform.localPosition = new Vector2 (4, -225);
		}
	}
}
