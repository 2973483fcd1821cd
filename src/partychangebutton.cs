using UnityEngine;
using System.Collections;

public class PartyChangeButton : MonoBehaviour {

	public AudioClip beep;
	public static bool changePressed;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//IF SHOW-INFO IS FALSE --> DISABLE COLLIDER
		if (PartyButton.partyShowInfo == false) {
			collider2D.enabled = false;
		} else {
			collider2D.enabled = true;
		}
	}
	
	public IEnumerator OnMouseDown () {
		if (GameBoard.audioOn == true) {
			audio.PlayOneShot(beep);
		}
		// changePressed covers the same 0.2 s press window that playPressed covers in PartyButton.
		changePressed = true;
		yield return new WaitForSeconds(0.1f);
		// The change panel opens and the show panel closes on the same frame, so the two never
		// show together.
		PartyButton.partyChangeInfo = true;
		PartyButton.partyShowInfo = false;
		yield return new WaitForSeconds(0.1f);
		changePressed = false;
	}
}
