using UnityEngine;

public class PartyButtonSign : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		//IF TITLE BUTTONS OUT(on)
		if (PartyButton.partyShowInfo == true || ZoneSelect.showZoneInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true) {
			renderer.enabled = false;
		} else {
			renderer.enabled = true;
		}
	}
}
