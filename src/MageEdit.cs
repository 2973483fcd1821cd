/*
 * Each frame, places this sprite at x 107 or -5, depending on swordsmanSelected. It shows only
 * while the mage is selected and party info is open.
 */
using UnityEngine;

public class MageEdit : MonoBehaviour
{
	
	
	
	void Update () 
	{
		// The two ifs cover true and false, so exactly one position is set each frame.
		if (DoneButton.swordsmanSelected == true)
		transform.localPosition = new Vector2(107, -25);
		
		if (DoneButton.swordsmanSelected == false)
		transform.localPosition = new Vector2(-5, -25);
		
		
		if (DoneButton.mageSelected == true && PartyButton.partyShowInfo == true)
		renderer.enabled = true;
		else
		renderer.enabled = false;
		
	}
	
	
}
