/*
 * Opens the health section of the boost panel. The button shows only while party info is up, the
 * boost panel is closed and partyChangeInfo is false.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost1Selector : MonoBehaviour
{
	public AudioClip beep;

	public Boost1Selector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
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

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		bool check = GameBoard.audioOn == flag;
		if (check)
		{
			audio.PlayOneShot(beep);
		}
		// The flags change 0.1 seconds after the beep. After that, Update hides this button
		// because showBoostInfo is now true.
		yield return new WaitForSeconds(0.1f);
		YourPartyDone.showBoostInfo = true;
		YourPartyDone.showBoost1 = true;
		PartyButton.partyShowInfo = false;
	}
}
