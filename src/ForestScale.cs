/*
 * On wake, sets a fixed non-uniform scale when the screen matches one of several listed
 * resolutions; any other size keeps the scale set in the scene.
 */
using UnityEngine;

public class ForestScale : MonoBehaviour {
	
	void Awake()
	{
		if(Screen.width == 1080 && Screen.height == 1920 ||
		Screen.width == 750 && Screen.height == 1334 ||
		Screen.width == 640 && Screen.height == 960 ||
		Screen.width == 640 && Screen.height == 1136 ||
		Screen.width == 720 && Screen.height == 1280 ||
		Screen.width == 1440 && Screen.height == 2560 ||
		Screen.width == 1242 && Screen.height == 2208)
		{
			transform.localScale = new Vector2( 0.87f, 0.85f);
		}
		
		// No width and height pair appears in both lists, so at most one scale is applied.
		if(Screen.width == 1536 && Screen.height == 2048 ||
		Screen.width == 768 && Screen.height == 1024 ||
		Screen.width == 1600 && Screen.height == 2560)
		{
			transform.localScale = new Vector2( 0.94f, 0.86f);
		}
	}
}
