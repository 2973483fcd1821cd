/*
 * Sets the health boost to level 2 when clicked, saves it under the HealthBoost preference, raises
 * starChange and closes the boost info panel. OnMouseDown returns IEnumerator, so Unity runs it as
 * a coroutine; this lets it pause 0.2 seconds before closing the panel and beeping. Update shows
 * this button from the showBoostInfo and showBoost1 flags, which the Boost1Selector click sets.
 * Clicks that end early change nothing and play no beep.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost1BSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost1BSelector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		// Hide whenever the panel is closed. When the panel is open for another section, neither
		// branch runs and the renderer and collider keep their last state.
		if (!YourPartyDone.showBoostInfo)
		{
			renderer.enabled = false;
			collider2D.enabled = false;
		}
		if (YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost1 == flag)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// The level is already 2, so the click ends silently.
		if (GameBoard.healthBoost == 2)
		{
			yield break;
		}
		if (GameBoard.healthBoost == 0)
		{
			// The stars needed match the step up: two from level 0 and one from level 1. Stepping
			// down from 3 needs none. For example, level 0 with 1 star ends here.
			if (GameBoard.starsRemaining <= 1)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 2)
			{
				GameBoard.healthBoost = 2;
				PlayerPrefs.SetInt("HealthBoost", 2);
				YourPartyDone.starChange = true;
				// The panel stays open through this pause, and the beep below plays only after it.
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		}
		else
		{
			bool check3 = GameBoard.healthBoost == 1;
			if (check3)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.healthBoost = 2;
					PlayerPrefs.SetInt("HealthBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost1 = false;
					PartyButton.partyShowInfo = true;
				}
			}
			else
			{
				bool check4 = GameBoard.healthBoost == 3;
				if (check4)
				{
					GameBoard.healthBoost = 2;
					PlayerPrefs.SetInt("HealthBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost1 = false;
					PartyButton.partyShowInfo = true;
				}
			}
		}
		// This is also reached when the level matches no case (for example 4). Then nothing
		// changes, but the beep still plays.
		bool check = GameBoard.audioOn == flag;
		if (check)
		{
			audio.PlayOneShot(beep);
		}
	}
}
