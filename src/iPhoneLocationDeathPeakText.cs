/*
 * Repositions this text in Awake when the screen exactly matches one of five portrait resolutions.
 */
using UnityEngine;

public class iPhoneLocationDeathPeakText : MonoBehaviour {

	void Awake () {
		
		// Assigning a Vector2 sets the local z to 0. Screens that don't match keep the position
		// set in the scene.
		if ((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560)) transform.localPosition = new Vector2 (-105, 336);
	}

	void Start () {
		
	}


	void Update () {
	
	}
}
