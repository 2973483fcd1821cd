/*
 * Shows and sets difficulty 2 in the zone info view. Update enables the collider while info is
 * shown, the selected zone is 1 to 4 and that zone's quest star1 value equals 1. It shows the
 * sprite only while difficulty 2 is current. A click sets ZoneSelect.zoneDifficulty to 2, with a
 * sound if audio is on.
 */
using UnityEngine;

[System.Serializable]
public class zoneDifficultyArrow2 : MonoBehaviour 
{		
	public AudioClip gameStart;

	
	public virtual void Start()
	{

	}
	
	public virtual void Update() 
	{	
		var playerIsInZone = true;
		var zoneQ1Stars1 = 1;
		var zoneQ2Stars1 = 1;
		var zoneQ3Stars1 = 1;
		var zoneQ4Stars1 = 1;
			
			// Each || branch is a full zone-and-star test because && binds tighter; no branch
			// turns the collider off, so it stays as it was until showZoneInfo goes false.
			if (ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star1 == zoneQ1Stars1 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star1 == zoneQ2Stars1
			 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star1 == zoneQ3Stars1 || ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star1 == zoneQ4Stars1)
			 collider2D.enabled = true;
			 
		if (ZoneSelect.showZoneInfo == false)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		
		if (ZoneSelect.zoneDifficulty == 2 && ZoneSelect.showZoneInfo == playerIsInZone)
			renderer.enabled = true;
			
		if (ZoneSelect.zoneDifficulty != 2)
			renderer.enabled = false;
	}
	
	public virtual void OnMouseDown()
	{	
		var playerIsAudioOn = true;
			if (ZoneSelect.zoneDifficulty == 2) return;
			
			if (GameBoard.audioOn == playerIsAudioOn) //If player toggled audio to on then... (if player toggled it to off it won't go off)
			{
			 audio.PlayOneShot(gameStart);
			}
		
			 if (ZoneSelect.zoneDifficulty != 2)
				ZoneSelect.zoneDifficulty = 2;
	}
	
}
