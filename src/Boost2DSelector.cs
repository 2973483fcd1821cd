/*
 * Clears the attack boost to 0 when clicked. If it is already 0, the click just closes the boost
 * panel.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost2DSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost2DSelector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Only the collider follows the panel flags; the renderer is left alone.
		bool flag = true;
		bool check = !YourPartyDone.showBoostInfo;
		if (check)
		{
			collider2D.enabled = false;
		}
		bool check2 = YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost2 == flag;
		if (check2)
		{
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		bool check = GameBoard.attackBoost == 0;
		if (check)
		{
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost2 = false;
		}
		else
		{
			GameBoard.attackBoost = 0;
			PlayerPrefs.SetInt("AttackBoost", 0);
			YourPartyDone.starChange = true;
			yield return new WaitForSeconds(0.2f);
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost2 = false;
		}
		// Runs on both paths, so party info reopens whether or not a reset happened. The beep
		// comes after it.
		PartyButton.partyShowInfo = true;
		bool check2 = GameBoard.audioOn == flag;
		if (check2)
		{
			audio.PlayOneShot(beep);
		}
	}
}
