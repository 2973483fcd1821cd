/*
 * Shows a notification marker only after a delay that depends on GameBoard.mapFlag, beeping once
 * if stars remain. After that it stays hidden while any info panel is open or no stars remain.
 */
using UnityEngine;
using System.Collections;

public class Notification : MonoBehaviour {

	public bool onOff = false;
	public AudioClip beep;

	// Use this for initialization
	public IEnumerator Start () {
		renderer.enabled = false;
		// mapFlag 1, 2, 4, 5 or 10 and above adds 1.5 s, and 3 adds 3 s; with the fixed 3 s wait,
		// mapFlag 3 shows at 6 s.
		if (GameBoard.mapFlag != 0 && GameBoard.mapFlag <= 5 && GameBoard.mapFlag != 3) {
			yield return new WaitForSeconds(1.5f);
		}
		if (GameBoard.mapFlag == 3) {
			yield return new WaitForSeconds(3);
		}
		if (GameBoard.mapFlag >= 10) {
			yield return new WaitForSeconds(1.5f);
		}
		yield return new WaitForSeconds(3);
		// Until this point, onOff is false, so Update keeps the marker hidden.
		onOff = true;
		if (GameBoard.starsRemaining >= 1 && GameBoard.audioOn == true) {
			audio.PlayOneShot(beep, 0.4f);
		}
	}
	
	// Update is called once per frame
	public void Update () {
		//IF TITLE BUTTONS OUT(on) OR NO STARS REMAIN 
		if (PartyButton.partyShowInfo == true || ZoneSelect.showZoneInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || (GameBoard.starsRemaining == 0) || EndlessButton.endlessInfoShow == true || onOff == false) {
			renderer.enabled = false;
		} else {
			renderer.enabled = true;
		}
		
	}
}
