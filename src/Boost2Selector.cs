/*
 * Opens the attack section of the boost panel and hides party info. There is no delay here, so the
 * flags change in the same frame as the beep.
 */
using System;
using UnityEngine;


[Serializable]
public class Boost2Selector : MonoBehaviour
{
	public AudioClip beep;

	public Boost2Selector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		// Hidden while the boost panel is open, while party info is hidden, or while
		// partyChangeInfo is true.
		bool check = YourPartyDone.showBoostInfo == flag || !PartyButton.partyShowInfo || PartyButton.partyChangeInfo == flag;
		if (check)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		else
		{
			collider2D.enabled = true;
			renderer.enabled = true;
		}
	}

	public virtual void OnMouseDown()
	{
		bool flag = true;
		bool check = GameBoard.audioOn == flag;
		if (check)
		{
			audio.PlayOneShot(beep);
		}
		YourPartyDone.showBoostInfo = true;
		YourPartyDone.showBoost2 = true;
		PartyButton.partyShowInfo = false;
	}
}
