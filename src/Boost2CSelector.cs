/*
 * Sets the attack boost to level 1 when clicked. A star is needed only when rising from 0. The
 * level is saved under AttackBoost, starChange is raised, and the boost panel is hidden after a
 * short pause.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost2CSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost2CSelector()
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
		// The level is already 1, so the coroutine ends silently.
		if (GameBoard.attackBoost == 1)
		{
			yield break;
		}
		bool flag2;
		if (GameBoard.attackBoost == 0)
		{
			if (GameBoard.starsRemaining == 0)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 1)
			{
				GameBoard.attackBoost = 1;
				PlayerPrefs.SetInt("AttackBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost2 = false;
			}
		}
		else
		{
			// Any level of 2 or more drops straight to 1 without a star check. Negative levels
			// fall through to the beep.
			flag2 = GameBoard.attackBoost >= 2;
			if (flag2)
			{
				GameBoard.attackBoost = 1;
				PlayerPrefs.SetInt("AttackBoost", 1);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost2 = false;
			}
		}
		flag2 = GameBoard.audioOn == flag;
		if (flag2)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
