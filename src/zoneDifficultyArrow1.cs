/*
 * Shows and sets difficulty 1 in the zone info view. Update allows clicks whenever zone info is
 * shown, except in zone 5, and shows the sprite only while difficulty 1 is current. A click sets
 * ZoneSelect.zoneDifficulty to 1.
 */
using UnityEngine;

[System.Serializable]
public class zoneDifficultyArrow1 : MonoBehaviour 
{		
	public AudioClip gameStart;

	
	public virtual void Start()
	{
	
	}
	
	public virtual void Update() 
	{			
		var playerIsInZone = true;		
			 if (ZoneSelect.showZoneInfo == playerIsInZone) collider2D.enabled = true;
		if (ZoneSelect.showZoneInfo == false || ZoneSelect.zoneSelected == 5)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		if (ZoneSelect.zoneDifficulty == 1 && ZoneSelect.showZoneInfo == playerIsInZone && ZoneSelect.zoneSelected != 5)
			renderer.enabled = true;
			
		if (ZoneSelect.zoneDifficulty != 1)
			renderer.enabled = false;
	}
	
	public virtual void OnMouseDown()
	{	
		var playerIsAudioOn = true;
			// Clicking the difficulty already chosen does nothing, not even the sound.
			if (ZoneSelect.zoneDifficulty == 1) return;
			
			if (GameBoard.audioOn == playerIsAudioOn) //If player toggled audio to on then... (if player toggled it to off it won't go off)
			{
			 audio.PlayOneShot(gameStart);
			}
		
			 if (ZoneSelect.zoneDifficulty != 1)
			 ZoneSelect.zoneDifficulty = 1;
	}
	
	
}
