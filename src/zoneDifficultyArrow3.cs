/*
 * Shows and sets difficulty 3 in the zone info view. Update enables the collider while info is
 * shown, the selected zone is 1 to 4 and that zone's quest star2 value equals 1. It shows the
 * sprite only while difficulty 3 is current. A click sets ZoneSelect.zoneDifficulty to 3, with a
 * sound if audio is on.
 */
using UnityEngine;

[System.Serializable]
public class zoneDifficultyArrow3 : MonoBehaviour 
{		
	public AudioClip gameStart;

	
	public virtual void Start()
	{

	}
	
	public virtual void Update() 
	{	
		var playerIsInZone = true;
		var zoneQ1Stars2 = 1;
		var zoneQ2Stars2 = 1;
		var zoneQ3Stars2 = 1;
		var zoneQ4Stars2 = 1;
			
			// Example: zone 3 shown with quest3star2 at 1 enables clicks; with quest3star2 at 0
			// the collider keeps its last state until info is hidden.
			if (ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star2 == zoneQ1Stars2 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star2 == zoneQ2Stars2
			 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star2 == zoneQ3Stars2 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star2 == zoneQ4Stars2)
			 collider2D.enabled = true;
			 
		if (ZoneSelect.showZoneInfo == false)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		
		if (ZoneSelect.zoneDifficulty == 3 && ZoneSelect.showZoneInfo == playerIsInZone)
			renderer.enabled = true;
			
		if (ZoneSelect.zoneDifficulty != 3)
			renderer.enabled = false;
	}
	
	public virtual void OnMouseDown()
	{	
		var playerIsAudioOn = true;
			if (ZoneSelect.zoneDifficulty == 3) return;
			
			if (GameBoard.audioOn == playerIsAudioOn) //If player toggled audio to on then... (if player toggled it to off it won't go off)
			{
			 audio.PlayOneShot(gameStart);
			}
		
			 if (ZoneSelect.zoneDifficulty != 3)
				ZoneSelect.zoneDifficulty = 3;
	}
	
}
