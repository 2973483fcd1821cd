/*
 * Opens the boost 4 info panel. The button is hidden while a boost panel is open, while party info
 * is hidden, or while PartyButton.partyChangeInfo is set. A tap beeps, raises showBoostInfo and
 * showBoost4, and hides party info.
 */
using UnityEngine;
 
public class Boost4Selector : MonoBehaviour {

	public AudioClip beep;
	
	// Use this for initialization
	public void Start () {
		
	}

	// Update is called once per frame
	public void Update () {
		bool yourParty = true;
		
		if (YourPartyDone.showBoostInfo == yourParty || !PartyButton.partyShowInfo ||  PartyButton.partyChangeInfo == yourParty)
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
	public void OnMouseDown () 
	{
	bool audioOn = true;

	if (GameBoard.audioOn == audioOn)audio.PlayOneShot(beep);
	 
	 YourPartyDone.showBoostInfo = true;
	 YourPartyDone.showBoost4 = true;
	PartyButton.partyShowInfo = false;
		}
	
}
