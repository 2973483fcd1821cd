/*
 * Places and shows a party marker. Start counts how many of six DoneButton selection flags are
 * set, and Update turns that count into one of four fixed local positions on row y = -37. The
 * marker is visible only while DoneButton.alchemistSelected and PartyButton.partyShowInfo are both
 * true.
 */
using UnityEngine;

[System.Serializable]
public class AlchemistEdit : MonoBehaviour
{
	public int placement;
	
	public virtual void  Start (){
		bool yes = true;
		placement = 0;
		
		if (DoneButton.swordsmanSelected == yes)
			placement += 1;
		if (DoneButton.mageSelected == yes)
			placement += 1;
		if (DoneButton.monkSelected == yes)
			placement += 1;
		if (DoneButton.bardSelected == yes)
			placement += 1;
		if (DoneButton.archerSelected == yes)
			placement += 1;
		if (DoneButton.werewolfSelected == yes)
			placement += 1;
	}
	
	public virtual void  Update (){
		bool yes = true;
		// While charPlacement is true the count is rebuilt every frame, so the marker follows
		// later selection changes.
		if (DoneButton.charPlacement == yes)
			Start ();
		// For example, two set flags give placement 2 and x = 222; counts of 4 to 6 match no
		// branch and leave the position as it was.
		if (placement == 0)
			transform.localPosition = new Vector2 (-8, -37);
		if (placement == 1)
			transform.localPosition = new Vector2 (105, -37);
		if (placement == 2)
			transform.localPosition = new Vector2 (222, -37);
		if (placement == 3)
			transform.localPosition = new Vector2 (335, -37);
		if (DoneButton.alchemistSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
