/*
 * On wake, moves the text to local position (195, 270) for three listed screen resolutions; at
 * other sizes it stays where it is.
 */
using UnityEngine;

public class GhostTownTextLocation : MonoBehaviour {

	void Awake()
	{
		if(Screen.width == 1536 && Screen.height == 2048 ||
		Screen.width == 768 && Screen.height == 1024 ||
		Screen.width == 1600 && Screen.height == 2560)
		{
			transform.localPosition = new Vector2(195, 270);
		}
	}
}
