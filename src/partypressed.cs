using UnityEngine;

public class PartyPressed : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//DISABLED BG
		if (PartyButton.partyShowInfo == true || ZoneSelect.showZoneInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true) {
			renderer.enabled = false;
		} else {
			renderer.enabled = true;
		}
		//BUTTON DEPRESSION
		if (PartyButton.playPressed == true) {
			transform.localPosition = new Vector2 (0, -0.05f);
		} else {
			transform.localPosition = new Vector2 (0, 00);
		}
	}
}
