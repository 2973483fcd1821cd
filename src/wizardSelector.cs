/*
 * Drives a clickable selector tied to character 6. Start sets animation state 9 or 0 from
 * DoneButton.alchemistUnlocked. Update shows the sprite and collider only while
 * PartyButton.partyChangeInfo is true, so it can be clicked only then.
 */
using UnityEngine;

[System.Serializable]
public class wizardSelector : MonoBehaviour 
{	
	public AudioClip beep;
	public Animator archerAnims;
	
	public virtual void Start()
	{
		archerAnims = (Animator)GetComponent(typeof(Animator));
		
		if (DoneButton.alchemistUnlocked == 0)
			 archerAnims.SetInteger("alchemistAnims", 9);
		else
			 archerAnims.SetInteger("alchemistAnims", 0);
	}
	
	public virtual void Update() 
	{
		if (PartyButton.partyChangeInfo == false)
		{
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		else
		{
			collider2D.enabled = true;
			renderer.enabled = true;
		}
	}
	
	 public virtual void OnMouseDown()
	 {
	 	var playerIsAudioOn = true;	
		if (GameBoard.audioOn == playerIsAudioOn) //If player toggled audio to on then... (if player toggled it to off it won't go off)
		{
		 	audio.PlayOneShot(beep);
		 }
		
			// A first click selects character 6 and shows its info; a second click resets the
			// selection to 0 and hides the info.
			if(CharPopUpMaster.charSelected != 6)
			{
				 CharPopUpMaster.charSelected = 6;
				 CharPopUpMaster.showCharInfo = true;
			}
			else if(CharPopUpMaster.charSelected == 6)
			{
	             CharPopUpMaster.charSelected = 0;
				 CharPopUpMaster.showCharInfo = false;
			}
	}
	
}
