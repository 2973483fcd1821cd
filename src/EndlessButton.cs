/*
 * Tap target that starts endless mode; its collider stays off while any info panel is open or
 * levelProgress is 3 or less.
 */
using System;

using UnityEngine;

[Serializable]
public class EndlessButton : MonoBehaviour {

	public static bool endlessInfoShow;
	public AudioClip gameStart;

	public void Update () {

	if(PartyButton.partyShowInfo==true || ZoneSelect.showZoneInfo==true || PartyButton.partyChangeInfo==true || YourPartyDone.showBoostInfo==true || GameBoard.levelProgress<=3)
		collider2D.enabled=false;
	else
		collider2D.enabled=true; 

	}

	public void OnMouseDown()
	{
	endlessInfoShow=true;
	// Storing 1 here makes EndlessFlag skip its reveal animation on later loads.
	PlayerPrefs.SetInt("EndlessFlag", 1);

	if(GameBoard.audioOn==true)
	audio.PlayOneShot (gameStart);

	GameBoard.zoneControl=9;
	GameBoard.endlessMode=true;
	}
}
