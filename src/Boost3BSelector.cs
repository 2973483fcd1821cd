/*
 * Sets the heal boost to level 2 when clicked. It saves the level under HealBoost, raises
 * starChange, and hides the boost panel after a 0.2-second pause. The button shows only while the
 * boost panel is open on the showBoost3 section.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost3BSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost3BSelector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		if (!YourPartyDone.showBoostInfo)
		{
			renderer.enabled = false;
			collider2D.enabled = false;
		}
		if (YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost3 == flag)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// The level is already 2, so the click ends with no beep.
		bool check = GameBoard.healBoost == 2;
		if (check)
		{
			yield break;
		}
		bool check2 = GameBoard.healBoost == 0;
		if (check2)
		{
			// Rising from 0 to 2 needs two stars, and rising from 1 needs one. For example, 1 star
			// at level 0 ends here.
			if (GameBoard.starsRemaining <= 1)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 2)
			{
				GameBoard.healBoost = 2;
				PlayerPrefs.SetInt("HealBoost", 2);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost3 = false;
			}
		}
		else
		{
			bool check3 = GameBoard.healBoost == 1;
			if (check3)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.healBoost = 2;
					PlayerPrefs.SetInt("HealBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost3 = false;
				}
			}
			else
			{
				// Stepping down from 3 to 2 has no star check.
				bool check4 = GameBoard.healBoost == 3;
				if (check4)
				{
					GameBoard.healBoost = 2;
					PlayerPrefs.SetInt("HealBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost3 = false;
				}
			}
		}
		bool check5 = GameBoard.audioOn == flag;
		if (check5)
		{
			audio.PlayOneShot(beep);
		}
		// Reached after any completed branch or an unmatched level, but not after an early exit.
		PartyButton.partyShowInfo = true;
	}
}
