/*
 * Button that leaves for the party scene. Its collider is off while DoneButton2.showBoostInfo is
 * set. A tap beeps, closes the character popup and loads PartyScene after one second.
 */
using UnityEngine;
using System.Collections;
 
public class ChangeParty : MonoBehaviour {
 
		public AudioClip gameStart;

	public void Start () {
	}
	
	public void Update () {
		bool audioOn = true;

		 if (DoneButton2.showBoostInfo == audioOn)
		 collider2D.enabled = false;
		
		else
		 collider2D.enabled = true;
	}
	
	public IEnumerator OnMouseDown() {
		 bool audioOn = true;

	if (GameBoard.audioOn == audioOn) audio.PlayOneShot(gameStart);
	
	CharPopUpMaster.showCharInfo = false;
		yield return new WaitForSeconds (1);
		Application.LoadLevel("PartyScene");		
	}
}
