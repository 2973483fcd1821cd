/*
 * Places the monk's party marker in a slot given by how many of the characters ahead of it
 * (swordsman, mage) are selected, and shows it only while the monk is selected and the party info
 * is open.
 */
using UnityEngine;

public class MonkEdit : MonoBehaviour {

	public int placement;

	// Use this for initialization
	public void Start () {
		placement = 0;
		if (DoneButton.swordsmanSelected == true) {
			placement += 1;
		}
		if (DoneButton.mageSelected == true) {
			placement += 1;
		}
	}
	
	// Update is called once per frame
	public void Update () {
		//DoneButton.charPlacement -> RESET
		if (DoneButton.charPlacement == true) {
			// While charPlacement is set, placement is recomputed every frame; for example,
			// swordsman and mage both selected give 2 and x = 212.
			Start ();
		}
		if (placement == 0) {
			transform.localPosition = new Vector2 (-15, -5);
		}
		if (placement == 1) {
			transform.localPosition = new Vector2 (97, -5);
		}
		if (placement == 2) {
			transform.localPosition = new Vector2 (212, -5);
		}
		if (DoneButton.monkSelected == true && PartyButton.partyShowInfo == true) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
