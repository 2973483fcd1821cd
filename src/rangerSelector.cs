/*
 * Lets this portrait be clicked only while the party change panel is open. A click toggles
 * character 2 in CharPopUpMaster on or off.
 */
using UnityEngine;

public class rangerSelector : MonoBehaviour {

	public AudioClip beep;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		if (PartyButton.partyChangeInfo == false){
			
			collider2D.enabled = false;
			
		}
		
		else if (PartyButton.partyChangeInfo == true){
			
			collider2D.enabled = true;
			
		}
	}
	
	public void OnMouseDown (){
		
		if (GameBoard.audioOn == true) audio.PlayOneShot(beep);
		
		// Any other current id, including 0, is replaced by 2. Clicking again resets it to 0 and
		// hides the info.
		if (CharPopUpMaster.charSelected != 2){
			
			CharPopUpMaster.charSelected = 2;
			CharPopUpMaster.showCharInfo = true;
			
		}
		
		else if (CharPopUpMaster.charSelected == 2){
			
			CharPopUpMaster.charSelected = 0;
			CharPopUpMaster.showCharInfo = false;
			
		}
	}
}
