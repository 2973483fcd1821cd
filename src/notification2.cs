using UnityEngine;

public class Notification2 : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		// Shown only inside the party info panel, and only while at least one star remains.
		if (GameBoard.starsRemaining >= 1 && PartyButton.partyShowInfo == true) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
