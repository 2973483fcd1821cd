/*
 * Sets the health boost to level 1 when clicked. A star is needed only when rising from level 0.
 * The level is saved under HealthBoost, starChange is raised, and the boost panel closes and party
 * info reopens after 0.2 seconds. Visibility follows the same showBoostInfo and showBoost1 flags
 * as the other health level buttons.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost1CSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost1CSelector()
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
		if (YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost1 == flag)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// The level is already 1, so nothing changes and no beep plays.
		bool check = GameBoard.healthBoost == 1;
		if (check)
		{
			yield break;
		}
		bool check2 = GameBoard.healthBoost == 0;
		if (check2)
		{
			if (GameBoard.starsRemaining == 0)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 1)
			{
				GameBoard.healthBoost = 1;
				PlayerPrefs.SetInt("HealthBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		}
		else
		{
			// Any level of 2 or more drops to 1 with no star check. A negative level matches
			// neither branch and only beeps.
			bool check3 = GameBoard.healthBoost >= 2;
			if (check3)
			{
				GameBoard.healthBoost = 1;
				PlayerPrefs.SetInt("HealthBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost1 = false;
				PartyButton.partyShowInfo = true;
			}
		}
		bool check4 = GameBoard.audioOn == flag;
		if (check4)
		{
			audio.PlayOneShot(beep);
		}
	}
}
