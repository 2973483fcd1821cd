/*
 * Shows the change party button while party info is up and PartyChangeButton.changePressed is
 * false.
 */
using UnityEngine;
 
public class ChangePartyButton : MonoBehaviour {
 
	public void Start () {
	}
	
	public void Update () {

		   bool iPhone = true;
	if (PartyButton.partyShowInfo == iPhone && PartyChangeButton.changePressed == false)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
}
