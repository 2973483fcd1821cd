/*
 * Shows the renderer only while party info is shown and GameBoard.healthBoost equals 2, rechecked
 * every frame.
 */
using UnityEngine;

public class HealthBoost2 : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
		bool on = true;
		
		if(PartyButton.partyShowInfo == on && GameBoard.healthBoost == 2) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
