/*
 * Sets the heal boost to level 1 when clicked. A star is needed only when rising from 0. It then
 * saves under HealBoost, raises starChange, and hides the boost panel after a short pause.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost3CSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost3CSelector()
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
		// The level is already 1, so nothing changes and the click stays silent.
		bool check = GameBoard.healBoost == 1;
		if (check)
		{
			yield break;
		}
		bool check2 = GameBoard.healBoost == 0;
		if (check2)
		{
			if (GameBoard.starsRemaining == 0)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 1)
			{
				GameBoard.healBoost = 1;
				PlayerPrefs.SetInt("HealBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost3 = false;
			}
		}
		else
		{
			// Levels of 2 or more fall to 1 with no star check. Negative levels only beep and
			// reopen party info.
			bool check3 = GameBoard.healBoost >= 2;
			if (check3)
			{
				GameBoard.healBoost = 1;
				PlayerPrefs.SetInt("HealBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost3 = false;
			}
		}
		bool check4 = GameBoard.audioOn == flag;
		if (check4)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
