/*
 * Runs the add to party button on the character info popup. Update works through an ordered chain:
 * the button is hidden when no character is shown or a press is in progress. It is also hidden
 * when the shown character is already in the party, or is one of the four lockable characters and
 * still locked. It is shown when the character is free and the party has room. A tap beeps and
 * holds addPressed for 0.1 s, marks the character selected, raises DoneButton.charactersSelected
 * and closes the popup.
 */
using UnityEngine;
using System.Collections;
 
public class CharAddButton : MonoBehaviour {

	public AudioClip beep;
	public static bool addPressed = false;
		

	public void Start () {
	}
	
	public void Update () {

	   bool iPhone = true;
		// charSelected 0 means no character is shown. The values 1 to 8 each map to one DoneButton
		// selected flag, in the order of the branches below.
		if (CharPopUpMaster.charSelected == 0 || addPressed == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 1 && DoneButton.swordsmanSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		   
		else if (CharPopUpMaster.charSelected == 2 && DoneButton.mageSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }

		else if (CharPopUpMaster.charSelected == 3 && DoneButton.monkSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 4 && DoneButton.bardSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 5 && DoneButton.archerSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 6 && DoneButton.alchemistSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 7 && DoneButton.werewolfSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }
		  
		else if (CharPopUpMaster.charSelected == 8 && DoneButton.summonerSelected == iPhone)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }		  

		else if (CharPopUpMaster.charSelected == 5 && DoneButton.archerUnlocked == 0 || 
				   CharPopUpMaster.charSelected == 7 && DoneButton.werewolfUnlocked == 0 || 
				   CharPopUpMaster.charSelected == 6 && DoneButton.alchemistUnlocked == 0 || 
				   CharPopUpMaster.charSelected == 8 && DoneButton.summonerUnlocked == 0)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		  }			  		  
		  
		 else if (CharPopUpMaster.charSelected == 1 &&!DoneButton.swordsmanSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		  else if (CharPopUpMaster.charSelected == 2 &&!DoneButton.mageSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		  else if (CharPopUpMaster.charSelected == 3 &&!DoneButton.monkSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		  else if (CharPopUpMaster.charSelected == 4 &&!DoneButton.bardSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		  else if (CharPopUpMaster.charSelected == 5 &&!DoneButton.archerSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		   else if (CharPopUpMaster.charSelected == 6 &&!DoneButton.alchemistSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		   else if (CharPopUpMaster.charSelected == 7 &&!DoneButton.werewolfSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
		  else if (CharPopUpMaster.charSelected == 8 &&!DoneButton.summonerSelected && DoneButton.charactersSelected <= 3)
		 {
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
		  
	}
	
	 public IEnumerator OnMouseDown ()
	{
	bool audioOn = true;

	if (GameBoard.audioOn == audioOn)
	   audio.PlayOneShot(beep);
	   
	   // Raised before the wait so Update hides this button and CharAddPressed shows its pressed
	   // sprite. The hidden collider also blocks a second tap during the 0.1 s.
	   addPressed = true;
	   yield return new WaitForSeconds (.1f);
	   
	  if (CharPopUpMaster.charSelected == 1)
	    {
		 DoneButton.swordsmanSelected = true;
		 // Sets the flag that Update checks, so this character's add button stays hidden from now
		 // on, and counts one more party member.
		 DoneButton.charactersSelected++;
		 }
		 
		else if (CharPopUpMaster.charSelected == 2)
	   {
		DoneButton.mageSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 3)
	   {
		DoneButton.monkSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 4)
	   {
		DoneButton.bardSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 5)
	   {
		DoneButton.archerSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 6)
	   {
		DoneButton.alchemistSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 7)
	   {
		DoneButton.werewolfSelected = true;
		DoneButton.charactersSelected++;
		}
		
		else if (CharPopUpMaster.charSelected == 8)
	   {
		DoneButton.summonerSelected = true;
		DoneButton.charactersSelected++;
		}
		
		// Resetting charSelected to 0 hides the button through the first test in Update.
		// addPressed is cleared last, after the popup is closed.
		CharPopUpMaster.charSelected = 0;
		CharPopUpMaster.showCharInfo = false;
		addPressed = false;
		}
		}
