/*
 * Shows its renderer when zone or endless info is open, except for zone 5 with 9 or fewer total
 * stars. It shifts down once the quest button is pressed.
 */
using UnityEngine;

[System.Serializable]
public class QuestPlayPressed : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool trueValue = true;
		if (!(ZoneSelect.showZoneInfo) && !(EndlessButton.endlessInfoShow))
		{
			renderer.enabled = false;
		}
		else if (ZoneSelect.zoneSelected == 5 && GameBoard.totalStars <= 9)
		{
			// Reached whenever either panel is open and zone 5 is selected with 9 or fewer stars,
			// even if only endless info is showing.
			renderer.enabled = false;
		}
		else if (ZoneSelect.showZoneInfo == trueValue || EndlessButton.endlessInfoShow == trueValue)
		{
			renderer.enabled = true;
		}
		if (ZonePlayButton.questPressed == trueValue)
		{
			// An absolute position, so repeating it every frame keeps the same spot.
			transform.localPosition = new Vector2((float) 0, -0.05f);
		}
	}
}
