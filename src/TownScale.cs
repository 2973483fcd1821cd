/*
 * Awake widens the scale to .94 against .85 height on three exact resolutions; others keep the
 * scene's scale.
 */
using UnityEngine;

public class TownScale : MonoBehaviour {
	
	void Awake () {
		
		if (Screen.width == 1536 && Screen.height == 2048 ||
		    
		    Screen.width == 768 && Screen.height == 1024 || 
		    
		    Screen.width == 1600 && Screen.height == 2560) transform.localScale = new Vector2	(.94f, .85f);
		
	}
	
	void Start () {
		
	}
	
	void Update () {
		
	}
}
