using UnityEngine;

public class MonkStarEdit : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		//VISUAL CHECKMARK
		if (DoneButton.monkSelected == true && PartyButton.partyShowInfo == true) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
