/*
 * Sets the attack boost to level 2 when clicked. It saves the level under AttackBoost, raises
 * starChange, and closes the boost panel after 0.2 seconds. Party info is reopened at the end of
 * any click that does not exit early.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost2BSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost2BSelector()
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
		if (YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost2 == flag)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// Level 2 is already chosen, so the click exits with no beep and no panel change.
		if (GameBoard.attackBoost == 2)
		{
			yield break;
		}
		bool flag2;
		if (GameBoard.attackBoost == 0)
		{
			// The stars needed equal the step up: two from level 0 and one from level 1. Stepping
			// down from 3 costs nothing.
			if (GameBoard.starsRemaining <= 1)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 2)
			{
				GameBoard.attackBoost = 2;
				PlayerPrefs.SetInt("AttackBoost", 2);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost2 = false;
			}
		}
		else
		{
			flag2 = GameBoard.attackBoost == 1;
			if (flag2)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.attackBoost = 2;
					PlayerPrefs.SetInt("AttackBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost2 = false;
				}
			}
			else
			{
				bool check5 = GameBoard.attackBoost == 3;
				if (check5)
				{
					GameBoard.attackBoost = 2;
					PlayerPrefs.SetInt("AttackBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost2 = false;
				}
			}
		}
		flag2 = GameBoard.audioOn == flag;
		if (flag2)
		{
			audio.PlayOneShot(beep);
		}
		// Reached after any completed branch, or when the level matched no case. The early exits
		// above skip this line.
		PartyButton.partyShowInfo = true;
	}
}
