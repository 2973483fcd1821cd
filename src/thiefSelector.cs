/*
 * Shows and enables this portrait only while the party change panel is open. A click toggles it as
 * selected character 5 in CharPopUpMaster.
 */
using UnityEngine;

public class thiefSelector : MonoBehaviour {

	public AudioClip beep;
	
	public Animator archerAnims;
	
	void Start () {
		
		// Although named for the archer, the animator fetched here belongs to this object.
		archerAnims = (Animator) GetComponent (typeof(Animator));
		
		// Sets archerAnims to 9 while DoneButton.archerUnlocked is 0, and to 0 otherwise. The
		// value is checked only at Start.
		if (DoneButton.archerUnlocked == 0) archerAnims.SetInteger ("archerAnims", 9);
		else archerAnims.SetInteger ("archerAnims", 0);

	}

	void Update () {
		
		if (PartyButton.partyChangeInfo == false){
			
			collider2D.enabled = false;
			renderer.enabled = false;
		}
		
		else if (PartyButton.partyChangeInfo == true){
			
			collider2D.enabled = true;
			renderer.enabled = true;
		}
	}
	
	public void OnMouseDown (){
		
		if (GameBoard.audioOn == true) audio.PlayOneShot(beep);
		
		// Clicking from any other selection picks 5 and shows its info, and clicking again clears
		// the selection to 0.
		if (CharPopUpMaster.charSelected != 5){
			
			CharPopUpMaster.charSelected = 5;
			CharPopUpMaster.showCharInfo = true;
		}
		
		else if (CharPopUpMaster.charSelected == 5){
			
			CharPopUpMaster.charSelected = 0;
			CharPopUpMaster.showCharInfo = false;
		}
	}
}
