/*
 * Awake sets the title's scale once from the exact screen resolution: 85 by 85 for the first seven
 * sizes and a wider 94 by 85 for the other three, while any other resolution keeps the scene's
 * scale.
 */
using UnityEngine;

public class TitleScale : MonoBehaviour {

	void Awake () {
		
		if (Screen.width == 1080 && Screen.height == 1920 ||
		   
		    Screen.width == 750 && Screen.height == 1334 || 
		   
		    Screen.width == 640 && Screen.height == 960 ||
		    
		    Screen.width == 640 && Screen.height == 1136 ||
		   
		    Screen.width == 720 && Screen.height == 1280 || 
		   
		    Screen.width == 1440 && Screen.height == 2560 ||
		    
		    Screen.width == 1242 && Screen.height == 2208) transform.localScale = new Vector2	(85, 85);

		if (Screen.width == 1536 && Screen.height == 2048 ||
		    
		    Screen.width == 768 && Screen.height == 1024 || 
		    
		    Screen.width == 1600 && Screen.height == 2560) transform.localScale = new Vector2	(94, 85);

	}

	void Start () {
	
	}
	
	void Update () {
	
	}
}
