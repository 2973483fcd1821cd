/*
 * Places this object once in Awake by exact screen pixel size: the listed phone sizes get local
 * position (204, -299), the listed tablet sizes (230, -299), and any other size keeps its scene
 * position. The checks are separate ifs, not else-if, so a later match would win; 1080x1920 is
 * listed twice with the same result. Tablets are matched in both portrait and landscape
 * orientation, phones in portrait only.
 */
using System;

using UnityEngine;

[Serializable]
public class EndlessLocation : MonoBehaviour {

	// Use this for initialization
	public void Awake () {
	

	//iPhone4S
	if(Screen.width == 640 && Screen.height == 960)

	{transform.localPosition = new Vector2 (204,-299);
	}

	//iPhone5
	if(Screen.width == 640 && Screen.height == 1136)

	{transform.localPosition = new Vector2 (204,-299);
	}

	//iPhone5-6 4"
	if(Screen.width == 720 && Screen.height == 1280)
	{transform.localPosition = new Vector2 (204,-299);
	}

	//iPhone6 4.7"
	if(Screen.width == 750 && Screen.height == 1334)
	{transform.localPosition = new Vector2 (204,-299);
	}
	
	//iPhone6 Plus 5.5'
	if(Screen.width == 1080 && Screen.height == 1920)
	{transform.localPosition = new Vector2 (204,-299);
	}

	//iPhone6 Plus 5.5'
	if(Screen.width == 1242 && Screen.height == 2208)
	{transform.localPosition = new Vector2 (204,-299);
	}

		
		
		//iPhone5-6 4" Retina
		if(Screen.width == 1440 && Screen.height == 2560)
		{transform.localPosition = new Vector2 (204,-299);
		}



		//Tablet Wide2
		if(Screen.width == 1280 && Screen.height == 800)
		{transform.localPosition = new Vector2 (230,-299);
			
		}

		//Tablet Wide1
		if(Screen.width == 800 && Screen.height == 1280)
		{transform.localPosition = new Vector2 (230,-299);
			
		}

		//Tablet Retina1
		if(Screen.width == 1600 && Screen.height == 2560)
		{transform.localPosition = new Vector2 (230,-299);}

		//Tablet Retina2
		if(Screen.width == 2560 && Screen.height == 1600)
		{transform.localPosition = new Vector2 (230,-299);}

		//Tablet 1080
		if(Screen.width == 1080 && Screen.height == 1920)
		{transform.localPosition = new Vector2 (204,-299);}

	}
	/// <summary>
	/// Start and Update are empty; the position is set only in Awake, before this object's first
	/// Start and frame.
	/// </summary>
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	}
}
