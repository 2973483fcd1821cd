/*
 * Shows this sprite only while the mage is selected and party info is open.
 */
using UnityEngine;

public class MageStarEdit : MonoBehaviour
{
	
	
	
	void Update () 
	{
		
		if (DoneButton.mageSelected == true && PartyButton.partyShowInfo == true)
		renderer.enabled = true;
		else
		renderer.enabled = false;
		
	}
	
	
}
