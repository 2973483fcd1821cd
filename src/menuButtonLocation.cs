using UnityEngine;

public class MenuButtonLocation : MonoBehaviour {

	// Use this for initialization
	public void Awake () {
		// Moves the button only on these exact tablet resolutions; every other screen keeps the
		// position set in the scene.
		if ((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560)) {
			transform.localPosition = new Vector2 (4.4f, 6.2f);
		}
	}

	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}
}
