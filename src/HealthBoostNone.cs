/*
 * Shows the renderer only while party info is shown and GameBoard.healthBoost equals 0, rechecked
 * on every frame.
 */
using UnityEngine;

public class HealthBoostNone : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	
	void Update () 
	{
		bool on = true;
		
		if(PartyButton.partyShowInfo == on && GameBoard.healthBoost == 0) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
