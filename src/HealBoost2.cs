/*
 * Shows the renderer only while party info is shown and GameBoard.healBoost equals 2, rechecked
 * every frame.
 */
using UnityEngine;

public class HealBoost2 : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () {
	
		bool on = true;
		
		if(PartyButton.partyShowInfo == on &&
		GameBoard.healBoost == 2) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
