/*
 * On tap, when ItemConfirmButton.menuItemsSelected is 4, this fades out and loads "PartyScene";
 * when it is 3 or fewer, it sets backgroundFade.axd and spawns itemSmall at the origin. Any higher
 * value does nothing.
 */
using UnityEngine;
using System.Collections;

public class PartyButton2 : MonoBehaviour {

	public GameObject itemSmall;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	public IEnumerator OnMouseDown () {
		if (ItemConfirmButton.menuItemsSelected == 4) {
			SceneFadeInOutTitle4.sceneStarting = false;
			SceneFadeInOutTitle4.sceneEnding = true;
			yield return new WaitForSeconds(1.5f);
			Application.LoadLevel("PartyScene");
			// These static flags keep their values across the scene load.
			SceneFadeInOutTitle4.sceneEnding = false;
			SceneFadeInOutTitle2.sceneStarting = true;
		}
		if (ItemConfirmButton.menuItemsSelected <= 3) {
			backgroundFade.axd = true;
			Instantiate(itemSmall, new Vector2(0, 0), Quaternion.identity);
		}
	}
}
