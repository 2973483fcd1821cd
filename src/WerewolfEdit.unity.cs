/*
 * Places the werewolf party sprite in one of four slots by counting how many of five other
 * characters are selected. It shows the sprite only while the werewolf is selected and party info
 * is shown. Update reruns Start to recount whenever DoneButton.charPlacement is set.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class WerewolfEdit : MonoBehaviour
{
	public int placement;
	public virtual void Start () 
	{
		var on = true;

		// The count is reset first because Update calls Start again; without the reset, each
		// recount would add to the previous total.
		placement = 0;
		if (DoneButton.swordsmanSelected == on)
			placement++;
		if (DoneButton.mageSelected == on)
			placement++;
		if (DoneButton.monkSelected == on)
			placement++;
		if (DoneButton.bardSelected == on)
			placement++;
		if (DoneButton.archerSelected == on)
			placement++;

	}

	public virtual void Update () 
	{
		var on = true;

		if (DoneButton.charPlacement == on)
			Start ();

		// Example: swordsman and monk selected gives 2, so x is 220. A count of 4 or 5 matches no
		// slot, and the position stays unchanged.
		if (placement == 0)
			transform.localPosition = new Vector2 (-8, -35);
		if (placement == 1)
			transform.localPosition = new Vector2 (105, -35);
		if (placement == 2)
			transform.localPosition = new Vector2 (220, -35);
		if (placement == 3)
			transform.localPosition = new Vector2 (333, -35);

		if (DoneButton.werewolfSelected == on && PartyButton.partyShowInfo == on)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
