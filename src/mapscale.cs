/*
 * On load, picks one of two map scales by exact screen resolution, (70, 83.5) for the first list
 * and (94, 86) for the second.
 */
using UnityEngine;

public class MapScale : MonoBehaviour {

	// Use this for initialization
	public void Awake () {
		if ((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 960) || (Screen.width == 640 && Screen.height == 1136) ||(Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560) || (Screen.width == 1242 && Screen.height == 2208)) {
			transform.localScale = new Vector2 (70, 83.5f);
		}
		// No size appears in both lists, so at most one scale applies; a screen matching neither
		// keeps the scene's scale.
		if ((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560)) {
			transform.localScale = new Vector2 (94, 86);
		}
	}

	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
