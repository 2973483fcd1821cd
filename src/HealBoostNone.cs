/*
 * Shows the renderer only while party info is shown and GameBoard.healBoost equals 0, rechecked
 * every frame.
 */
using UnityEngine;

public class HealBoostNone : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
		bool on = true;
		
		if(PartyButton.partyShowInfo == on && GameBoard.healBoost == 0) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
