/*
 * Runs the button that switches the critical strike boost off. Its collider follows the same panel
 * flags as the on button. A tap clears GameBoard.criticalStrikeBoost and the SkillBoost key, then
 * beeps and returns to party info.
 */
using UnityEngine;
using System.Collections;
 
public class Boost4DSelector : MonoBehaviour {
	
	public AudioClip beep;
 
	public void Start () {

	}
	
	public void Update () {
		bool yourParty = true;
		if (YourPartyDone.showBoostInfo == false)
		  collider2D.enabled = false;
		
		if (YourPartyDone.showBoostInfo == yourParty && YourPartyDone.showBoost4 == yourParty)
		  collider2D.enabled = true;
	}
	
	public IEnumerator OnMouseDown ()
	{
	bool audioOn = true;

	// When the boost is already 0, the panel closes at once, with no wait and no star change.
	if (GameBoard.criticalStrikeBoost == 0)
	   {
	    YourPartyDone.showBoostInfo = false;
		YourPartyDone.showBoost4 = false;
		}
	
	 else 
	   {
		  GameBoard.criticalStrikeBoost = 0;
		  PlayerPrefs.SetInt ("SkillBoost", 0);
		  YourPartyDone.starChange = true;
		  yield return new WaitForSeconds (.2f);
		  YourPartyDone.showBoostInfo = false;
		  YourPartyDone.showBoost4 = false;
		}
	
	 if (GameBoard.audioOn == audioOn) 
	  	 audio.PlayOneShot(beep);
	  	 
	PartyButton.partyShowInfo = true;
		}
	
}
