/*
 * Shows this object while party info is open and YourPartyDone.donePressed is still false.
 */
using UnityEngine;

[System.Serializable]
public class DoneButtonShow : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (PartyButton.partyShowInfo == ITrue && YourPartyDone.donePressed == false)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;

	}
}
