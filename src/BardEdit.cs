/*
 * Places and shows a party marker. Start counts how many of three DoneButton selection flags are
 * set, and Update maps the count to one of four local positions on row y = 2. It is visible only
 * while bardSelected and partyShowInfo are both true.
 */
using UnityEngine;

[System.Serializable]
public class BardEdit : MonoBehaviour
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
	}

	public virtual void  Update (){
		bool yes = true;
		// While charPlacement is true the count is recomputed each frame; counts of 0 to 3 each
		// have a position.
		if (DoneButton.charPlacement == yes)
			Start ();
		if (placement == 0)
			transform.localPosition = new Vector2 (-5, 2);
		if (placement == 1)
			transform.localPosition = new Vector2 (105, 2);
		if (placement == 2)
			transform.localPosition = new Vector2 (222, 2);
		if (placement == 3)
			transform.localPosition = new Vector2 (335, 2);
		if (DoneButton.bardSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
