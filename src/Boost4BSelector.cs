/*
 * Sets criticalStrikeBoost to level 2 when clicked and saves it under SkillBoost. It then raises
 * starChange and hides the boost panel after a 0.2-second pause. The button is shown only while
 * the panel is open on the showBoost4 section. Any click that does not exit early reopens party
 * info at the end.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost4BSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost4BSelector()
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
		// The level is already 2, so the click ends with no beep.
		bool check = GameBoard.criticalStrikeBoost == 2;
		if (check)
		{
			yield break;
		}
		bool check2 = GameBoard.criticalStrikeBoost == 0;
		if (check2)
		{
			// Rising from 0 needs two stars and rising from 1 needs one. For example, 1 star at
			// level 0 ends here without a change.
			if (GameBoard.starsRemaining <= 1)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 2)
			{
				GameBoard.criticalStrikeBoost = 2;
				PlayerPrefs.SetInt("SkillBoost", 2);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost4 = false;
			}
		}
		else
		{
			bool check3 = GameBoard.criticalStrikeBoost == 1;
			if (check3)
			{
				if (GameBoard.starsRemaining == 0)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 1)
				{
					GameBoard.criticalStrikeBoost = 2;
					PlayerPrefs.SetInt("SkillBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost4 = false;
				}
			}
			else
			{
				// Stepping down from 3 to 2 is free. Any level outside 0 to 3 only beeps and
				// reopens party info.
				bool check4 = GameBoard.criticalStrikeBoost == 3;
				if (check4)
				{
					GameBoard.criticalStrikeBoost = 2;
					PlayerPrefs.SetInt("SkillBoost", 2);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost4 = false;
				}
			}
		}
		bool check5 = GameBoard.audioOn == flag;
		if (check5)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
