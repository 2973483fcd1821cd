/*
 * Zone 5 button on the map. It is clickable only while no info panel is open and opens zone info
 * once levelProgress reaches 5.
 */
using UnityEngine;

public class Zone5Select : MonoBehaviour
{
	public AudioClip gameStart;

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		// The collider is off while any overlay is up, so the zone can't be clicked through it.
		if (ZoneSelect.showZoneInfo == true || PartyButton.partyShowInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true)
			collider2D.enabled = false;
		
		else
			collider2D.enabled = true;
	}
	
	
	void OnMouseDown ()
	{
		// Returns before the sound or any state change, so a locked zone click does nothing.
		if (GameBoard.levelProgress < 5)
			return;

		if (GameBoard.audioOn == true)
			audio.PlayOneShot(gameStart);

		// zoneControl steps by two per zone, which gives 8 here. This zone sets no difficulty, so
		// it keeps its current value.
		GameBoard.zoneControl = 8;
		ZoneSelect.zoneSelected = 5;
		ZoneSelect.showZoneInfo = true;
	}
}
