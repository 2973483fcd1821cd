/*
 * Runs the button that switches the critical strike boost on from the boost info panel. Update
 * shows it only while YourPartyDone.showBoostInfo and showBoost4 are both true. A tap sets
 * GameBoard.criticalStrikeBoost to 1, saves it under the SkillBoost key, flags a star change, and
 * after 0.2 s closes the panel and returns to party info.
 */
using UnityEngine;
using System.Collections;
 
public class Boost4CSelector : MonoBehaviour {

	public AudioClip beep;
	
	public void Start () {
	}
	
	public void Update () {
		bool yourParty = true;
		if (YourPartyDone.showBoostInfo == false)
		{
		  renderer.enabled = false;
		  collider2D.enabled = false;
		}
		
		if (YourPartyDone.showBoostInfo == yourParty && YourPartyDone.showBoost4 == yourParty)
		{
		  renderer.enabled = true;
		  collider2D.enabled = true;
		  }
	}
	
	public IEnumerator OnMouseDown ()
	{
	bool audioOn = true;

	// An already active boost (1) exits at once, with no beep and no change to the panel.
	if (GameBoard.criticalStrikeBoost == 1)  yield break;
	if (GameBoard.criticalStrikeBoost == 0)
	{
	   // Turning the boost on from 0 needs at least one star left.
	   if (GameBoard.starsRemaining == 0) yield break;
	   if (GameBoard.starsRemaining >= 1) 
		  {
		     GameBoard.criticalStrikeBoost = 1;
			 PlayerPrefs.SetInt ("SkillBoost", 1);
			 YourPartyDone.starChange = true;
			 yield return new WaitForSeconds (.2f);
			 YourPartyDone.showBoostInfo = false;
			 YourPartyDone.showBoost4 = false;
		   }
	 }
	
	 else if (GameBoard.criticalStrikeBoost >= 2)    
	    {
		  GameBoard.criticalStrikeBoost = 1;
		  PlayerPrefs.SetInt ("SkillBoost", 1);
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
