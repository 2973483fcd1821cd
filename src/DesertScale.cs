/*
 * On Awake, scales this object to (0.84, 0.85) for seven listed resolutions or to (0.94, 0.85) for
 * three others; any other screen size leaves the scale unchanged.
 */
using UnityEngine;

[System.Serializable]
public class DesertScale : MonoBehaviour {

	public void Awake () {
	
		if (Screen.width == 1080 && Screen.height == 1920 ||
			Screen.width == 750 && Screen.height == 1334 ||
			Screen.width == 640 && Screen.height == 960  ||
			Screen.width == 640 && Screen.height == 1136 ||
			Screen.width == 720 && Screen.height == 1280 ||
			Screen.width == 1440 && Screen.height == 2560||
			Screen.width == 1242 && Screen.height == 2208)
				
			transform.localScale = new Vector2(0.84f, 0.85f);
		
		// No resolution appears in both lists, so at most one branch sets the scale. The Vector2
		// becomes a localScale with z set to 0.
		if (Screen.width == 1536 && Screen.height == 2048 ||
			Screen.width == 768 && Screen.height == 1024 ||
			Screen.width == 1600 && Screen.height == 2560)
			
			transform.localScale = new Vector2(.94f, .85f);
	}
	
	public void Start () {
	
	}

	public void Update () {
	
	}
}
