/*
 * Raises criticalStrikeBoost to level 3 when clicked, charging stars equal to the step, and saves
 * it under the SkillBoost key. It then raises starChange and closes the boost panel after 0.2
 * seconds. Visibility follows showBoostInfo and showBoost4. Any click that does not exit early
 * sets partyShowInfo back to true.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost4ASelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost4ASelector()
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
		if (YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost4 == flag)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// At level 3 already, the click exits silently.
		if (GameBoard.criticalStrikeBoost == 3)
		{
			yield break;
		}
		bool flag2;
		if (GameBoard.criticalStrikeBoost == 0)
		{
			// Star thresholds by starting level: 0 needs 3, 1 needs 2, and 2 needs 1. For example,
			// level 1 with 1 star ends here.
			if (GameBoard.starsRemaining <= 2)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 3)
			{
				GameBoard.criticalStrikeBoost = 3;
				// The preference key is SkillBoost, not a name matching the field.
				PlayerPrefs.SetInt("SkillBoost", 3);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost4 = false;
			}
		}
		else
		{
			flag2 = GameBoard.criticalStrikeBoost == 1;
			if (flag2)
			{
				if (GameBoard.starsRemaining <= 1)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 2)
				{
					GameBoard.criticalStrikeBoost = 3;
					PlayerPrefs.SetInt("SkillBoost", 3);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost4 = false;
				}
			}
			else if (GameBoard.criticalStrikeBoost == 2)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.criticalStrikeBoost = 3;
					PlayerPrefs.SetInt("SkillBoost", 3);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost4 = false;
				}
			}
		}
		// Levels outside 0 to 3 skip every branch but still beep and reopen party info.
		flag2 = GameBoard.audioOn == flag;
		if (flag2)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
