using UnityEngine;

/* The WizardArrow is a script made specifically for dynamically populated arrows
 * The if() statement triggers when the player selects the character while the party change info is shown.
 * If the character is not selected, the arrow is turned off
*/

public class WizardArrow : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		// The arrow shows only while this hero is selected and the party change info is open.
		if (DoneButton.alchemistSelected == true && PartyButton.partyChangeInfo == true)
			renderer.enabled = true;
		
		else if (DoneButton.alchemistSelected == false || PartyButton.partyChangeInfo == false)
			renderer.enabled = false;
	
	}
}
