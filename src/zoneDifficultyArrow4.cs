using UnityEngine;

[System.Serializable]
public class zoneDifficultyArrow4 : MonoBehaviour 
{		
	public AudioClip gameStart;

	
	public virtual void Start()
	{

	}
	
	public virtual void Update() 
	{	
		var playerIsInZone = true;
			 // Level 4 is clickable in zones 1 to 4 only once that zone's third quest star equals 1.
			 if (ZoneSelect.showZoneInfo == playerIsInZone && (ZoneSelect.zoneSelected == 1 && GameBoard.quest1star3 == 1 || ZoneSelect.zoneSelected == 2 && GameBoard.quest2star3 == 1
			  || ZoneSelect.zoneSelected == 3 && GameBoard.quest3star3 == 1 || ZoneSelect.zoneSelected == 4 && GameBoard.quest4star3 == 1)) collider2D.enabled = true;
		if (ZoneSelect.showZoneInfo == false)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		if (ZoneSelect.zoneDifficulty == 4 && ZoneSelect.showZoneInfo == playerIsInZone)
			renderer.enabled = true;
			
		if (ZoneSelect.zoneDifficulty != 4)
			renderer.enabled = false;
	}
	
	public virtual void OnMouseDown()
	{	
		var playerIsAudioOn = true;
			// Re-clicking the current level is ignored, so no sound plays.
			if (ZoneSelect.zoneDifficulty == 4) return;
			
			if (GameBoard.audioOn == playerIsAudioOn) //If player toggled audio to on then... (if player toggled it to off it won't go off)
			{
			 audio.PlayOneShot(gameStart);
			}
		
			 if (ZoneSelect.zoneDifficulty != 4)
				ZoneSelect.zoneDifficulty = 4;
			
	}
	
}
