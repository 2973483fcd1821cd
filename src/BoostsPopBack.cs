/*
 * Back button for the boost info panel, visible and clickable while the panel is open and not
 * mid-press. A tap beeps and holds boostBackPressed for 0.1 s so BoostBackPressed shows its
 * pressed sprite. It then clears all four boost flags and the panel flag and returns to party
 * info.
 */
using UnityEngine;
using System.Collections;
 
public class BoostsPopBack : MonoBehaviour {
	public AudioClip beep;
	public static bool boostBackPressed = false;
 
	public void Start () {
	}
	
	public void Update () {

		   bool iPhone = true;
	if (YourPartyDone.showBoostInfo == iPhone && boostBackPressed == false)
	{
		renderer.enabled = true;
		collider2D.enabled = true;
	}
	
	else
	{
	 renderer.enabled = false;
	collider2D.enabled = false;
	}
	}
	
	public IEnumerator OnMouseDown() {
		   bool audioOn = true;

	if (GameBoard.audioOn == audioOn) audio.PlayOneShot(beep);
	
	boostBackPressed = true;
	yield return new WaitForSeconds (.1f);
		YourPartyDone.showBoostInfo = false;
		YourPartyDone.showBoost1 = false;
		YourPartyDone.showBoost2 = false;
		YourPartyDone.showBoost3 = false;
		YourPartyDone.showBoost4 = false;
	PartyButton.partyShowInfo = true;
	boostBackPressed = false;
		
	}
}
