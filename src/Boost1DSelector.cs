/*
 * Resets the health boost to 0 when clicked and closes the boost info panel, reopening party info.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost1DSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost1DSelector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Only the collider is toggled; this script never touches the renderer.
		bool flag = true;
		bool check = !YourPartyDone.showBoostInfo;
		if (check)
		{
			collider2D.enabled = false;
		}
		bool check2 = YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost1 == flag;
		if (check2)
		{
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// At level 0 there is nothing to reset, so the panel closes at once, with no starChange
		// and no 0.2-second wait.
		bool check = GameBoard.healthBoost == 0;
		if (check)
		{
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost1 = false;
			PartyButton.partyShowInfo = true;
		}
		else
		{
			GameBoard.healthBoost = 0;
			PlayerPrefs.SetInt("HealthBoost", 0);
			YourPartyDone.starChange = true;
			yield return new WaitForSeconds(0.2f);
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost1 = false;
			PartyButton.partyShowInfo = true;
		}
		bool check2 = GameBoard.audioOn == flag;
		if (check2)
		{
			audio.PlayOneShot(beep);
		}
	}
}
