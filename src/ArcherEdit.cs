/*
 * Places and shows a party marker. Start counts how many of four DoneButton selection flags are
 * set, and Update maps that count to one of four local positions on row y = -30. The marker is
 * visible only while archerSelected and partyShowInfo are both true.
 */
using UnityEngine;

[System.Serializable]
public class ArcherEdit : MonoBehaviour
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
	}
	
	public virtual void  Update (){
		bool yes = true;
		// While charPlacement is true the count is rebuilt every frame, so the position follows
		// selection changes.
		if (DoneButton.charPlacement == yes)
			Start ();
		// Four flags give counts 0 to 3, and each count has its own x position.
		if (placement == 0)
			transform.localPosition = new Vector2 (-12, -30);
		if (placement == 1)
			transform.localPosition = new Vector2 (100, -30);
		if (placement == 2)
			transform.localPosition = new Vector2 (215, -30);
		if (placement == 3)
			transform.localPosition = new Vector2 (329, -30);
		if (DoneButton.archerSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
