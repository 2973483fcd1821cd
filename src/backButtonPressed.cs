/*
 * Shows this sprite while the party change panel is open and shifts it slightly down while
 * DoneButton.backPressed is set.
 */
using UnityEngine;

public class backButtonPressed : MonoBehaviour {

	void Update () {
		
		if (PartyButton.partyChangeInfo == true) renderer.enabled = true;
		else if (PartyButton.partyChangeInfo == false){
			
			renderer.enabled = false;
			// Resets the offset whenever the panel closes.
			transform.localPosition = new Vector2 (0, 0);
		}
		
		// Runs after the reset, so the offset wins in any frame where both apply.
		if (DoneButton.backPressed == true) transform.localPosition = new Vector2 (0, -0.05f);

	}
}
