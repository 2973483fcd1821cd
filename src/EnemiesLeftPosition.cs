/*
 * Sets this object's local position once in Awake by exact screen pixel size: x 0.68 for the
 * listed phone sizes, x 1.4 for the listed tablet sizes, y 4.37 for both. Any other size keeps its
 * scene position.
 */
using System;

using UnityEngine;

[Serializable]
public class EnemiesLeftPosition : MonoBehaviour {

	// Use this for initialization
	public void Awake () {

	//Phones
	if((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560))
	{transform.localPosition = new Vector2 (0.68f, 4.37f);
		}

	//Tablets
	if((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560))
	{transform.localPosition = new Vector2 (1.4f, 4.37f);
			
		}
	}
	
	/// <summary>
	/// Start and Update are empty; positioning happens only in Awake.
	/// </summary>
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
