/*
 * Raises the heal boost to its top level, 3, when clicked, charging stars equal to the step. The
 * level is saved under HealBoost, starChange is raised, and the boost panel closes after 0.2
 * seconds. Visibility follows showBoostInfo and showBoost3, which Boost3Selector sets. Any click
 * that does not exit early reopens party info at the end.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost3ASelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost3ASelector()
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
		// At level 3 already, the click exits with no beep and no flag change.
		if (GameBoard.healBoost == 3)
		{
			yield break;
		}
		bool flag2;
		if (GameBoard.healBoost == 0)
		{
			// From 0 the step needs three stars. For example, 2 stars ends here, while 3 stars
			// sets level 3.
			if (GameBoard.starsRemaining <= 2)
			{
				yield break;
			}
			if (GameBoard.starsRemaining >= 3)
			{
				GameBoard.healBoost = 3;
				PlayerPrefs.SetInt("HealBoost", 3);
				YourPartyDone.starChange = true;
				yield return new WaitForSeconds(0.2f);
				YourPartyDone.showBoostInfo = false;
				YourPartyDone.showBoost3 = false;
			}
		}
		else
		{
			flag2 = GameBoard.healBoost == 1;
			if (flag2)
			{
				if (GameBoard.starsRemaining <= 1)
				{
					yield break;
				}
				if (GameBoard.starsRemaining >= 2)
				{
					GameBoard.healBoost = 3;
					PlayerPrefs.SetInt("HealBoost", 3);
					YourPartyDone.starChange = true;
					yield return new WaitForSeconds(0.2f);
					YourPartyDone.showBoostInfo = false;
					YourPartyDone.showBoost3 = false;
				}
			}
			else
			{
				// Unlike the other levels, 2 is tested explicitly. Values outside 0 to 3 match
				// nothing and only beep and reopen party info.
				bool check2 = GameBoard.healBoost == 2;
				if (check2)
				{
					if (GameBoard.starsRemaining == 0)
					{
						yield break;
					}
					if (GameBoard.starsRemaining >= 1)
					{
						GameBoard.healBoost = 3;
						PlayerPrefs.SetInt("HealBoost", 3);
						YourPartyDone.starChange = true;
						yield return new WaitForSeconds(0.2f);
						YourPartyDone.showBoostInfo = false;
						YourPartyDone.showBoost3 = false;
					}
				}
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
