/*
 * On Awake, moves this text to local position (165, 73) when the screen exactly matches one of
 * five listed resolutions; at any other size it keeps its scene position.
 */
using UnityEngine;

[System.Serializable]
public class CrystalCavesText : MonoBehaviour {

	public void Awake () {
	
		if (Screen.width == 1080 && Screen.height == 1920 ||
			Screen.width == 750 && Screen.height == 1334 ||
			Screen.width == 640 && Screen.height == 1136 ||
			Screen.width == 720 && Screen.height == 1280||
			Screen.width == 1440 && Screen.height == 2560)
				
			transform.localPosition = new Vector2(165f, 73f);
	}
	
	public void Start () {
	
	}

	public void Update () {
	
	}
}
