/*
 * Shows the sprite only while PartyButton.partyShowInfo is true.
 */
using UnityEngine;
 
public class BoostTutorialFade : MonoBehaviour {

	public void Update () {

		   bool iPhone = true;
	if (PartyButton.partyShowInfo == iPhone)
		renderer.enabled = true;
	
	else
	 renderer.enabled = false;
	} 
}
