/*
 * Raises the attack boost to its top level, 3, when clicked, charging stars by the size of the
 * step. The level is saved under the AttackBoost key, starChange is raised and the boost info
 * panel closes. The button shares the showBoostInfo and showBoost2 flags with the other attack
 * level buttons and Boost2Selector. Once a click is handled, partyShowInfo is set back to true.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost2ASelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost2ASelector()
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
		// At level 3 already, the click exits with no beep and leaves partyShowInfo unchanged.
		if (GameBoard.attackBoost == 3)
		{
			yield break;
		}
		bool flag2;
		if (GameBoard.attackBoost == 0)
		{
			// From level 0 the step costs three stars. With 2 stars the click is ignored; with 3
			// or more the level jumps to 3.
			if (GameBoard.starsRemaining <= 2)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 3)
			{
				GameBoard.attackBoost = 3;
				PlayerPrefs.SetInt("AttackBoost", 3);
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
				if (GameBoard.starsRemaining <= 1)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 2)
				{
					GameBoard.attackBoost = 3;
					PlayerPrefs.SetInt("AttackBoost", 3);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost2 = false;
				}
			}
			else if (GameBoard.attackBoost == 2)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.attackBoost = 3;
					PlayerPrefs.SetInt("AttackBoost", 3);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost2 = false;
				}
			}
		}
		// A level outside 0 to 3 skips every branch, yet it still beeps and reopens party info.
		flag2 = GameBoard.audioOn == flag;
		if (flag2)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
