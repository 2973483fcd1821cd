/*
 * Clears the heal boost to 0 when clicked. If it is already 0, the click just closes the boost
 * panel.
 */
using System;
using UnityEngine;
using System.Collections;


[Serializable]
public class Boost3DSelector : MonoBehaviour
{
	public AudioClip beep;

	public Boost3DSelector()
	{
	}

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		// Only the collider is toggled; this script never changes the renderer.
		bool flag = true;
		bool check = !YourPartyDone.showBoostInfo;
		if (check)
		{
			collider2D.enabled = false;
		}
		bool check2 = YourPartyDone.showBoostInfo == flag && YourPartyDone.showBoost3 == flag;
		if (check2)
		{
			collider2D.enabled = true;
		}
	}

	public virtual IEnumerator OnMouseDown()
	{
		bool flag = true;
		// At 0 there is nothing to save, so the panel closes without the wait or starChange.
		bool check = GameBoard.healBoost == 0;
		if (check)
		{
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost3 = false;
		}
		else
		{
			GameBoard.healBoost = 0;
			PlayerPrefs.SetInt("HealBoost", 0);
			YourPartyDone.starChange = true;
			yield return new WaitForSeconds(0.2f);
			YourPartyDone.showBoostInfo = false;
			YourPartyDone.showBoost3 = false;
		}
		bool check2 = GameBoard.audioOn == flag;
		if (check2)
		{
			audio.PlayOneShot(beep);
		}
		PartyButton.partyShowInfo = true;
	}
}
