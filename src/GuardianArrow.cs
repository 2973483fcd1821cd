/*
 * Shows the renderer only while DoneButton.swordsmanSelected and PartyButton.partyChangeInfo are
 * both set, rechecked each frame.
 */
using UnityEngine;

public class GuardianArrow : MonoBehaviour {

	void Start () 
	{
	
	}
	
	void Update () 
	{
		bool on = true;

		if(DoneButton.swordsmanSelected == on && PartyButton.partyChangeInfo == on) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
