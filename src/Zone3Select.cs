/*
 * Zone 3 button on the map. It is clickable only while no info panel is open and opens zone info
 * once levelProgress reaches 3.
 */
using UnityEngine;

public class Zone3Select : MonoBehaviour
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
		if (GameBoard.levelProgress < 3)
			return;

		if (GameBoard.audioOn == true)
			audio.PlayOneShot(gameStart);

		// zoneControl steps by two per zone, which gives 4 here.
		GameBoard.zoneControl = 4;
		ZoneSelect.zoneSelected = 3;
		ZoneSelect.showZoneInfo = true;
		
		
		if (GameBoard.quest3star1 == 1)
			ZoneSelect.zoneDifficulty = 2;
		
		
		// Runs last, so quest3star2 overrides star1 and sets the difficulty to 3.
		if (GameBoard.quest3star2 == 1)
			ZoneSelect.zoneDifficulty = 3;
	}
}
