/*
 * Shows the renderer only while party info is shown and GameBoard.healBoost equals 3, rechecked
 * every frame.
 */
using UnityEngine;

public class HealBoost3 : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	void Update () 
	{
		bool on = true;
		
		if(PartyButton.partyShowInfo == on && GameBoard.healBoost == 3) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
