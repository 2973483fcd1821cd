/*
 * Makes this sprite visible exactly while InGameBackButton.inGameBackPressed is true, checked
 * every frame.
 */
using UnityEngine;

public class inGameBackPressed : MonoBehaviour {
	

	
	void Update () {
		
		if (InGameBackButton.inGameBackPressed == true) renderer.enabled = true;
		else renderer.enabled = false;

	}
}
