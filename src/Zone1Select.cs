/*
 * Zone 1 button on the map. It stays clickable only while no info panel is open, and a click opens
 * zone info with a difficulty taken from the zone's quest stars.
 */
using UnityEngine;

public class Zone1Select : MonoBehaviour
{
	public AudioClip gameStart;
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		// Turning off the collider while any overlay is up stops clicks on the zone beneath it.
		if (ZoneSelect.showZoneInfo == true || PartyButton.partyShowInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true)
			collider2D.enabled = false;
		
		else
			collider2D.enabled = true;
	}
	
	
	void OnMouseDown ()
	{
		if (GameBoard.audioOn == true)
			audio.PlayOneShot(gameStart);

		// Zone 1 uses zoneControl 0 and has no levelProgress gate.
		GameBoard.zoneControl = 0;
		ZoneSelect.zoneSelected = 1;
		ZoneSelect.showZoneInfo = true;
		
		if (GameBoard.quest1star1 == 1)
			ZoneSelect.zoneDifficulty = 2;
		
		
		// This check runs last, so with both stars set the difficulty is 3. With neither set, the
		// difficulty keeps its previous value.
		if (GameBoard.quest1star2 == 1)
			ZoneSelect.zoneDifficulty = 3;
	}
}
