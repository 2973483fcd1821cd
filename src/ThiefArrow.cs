using UnityEngine;

public class ThiefArrow : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// Shown only while the archer is selected and the party change info is open.
		if(DoneButton.archerSelected == true && PartyButton.partyChangeInfo == true) renderer.enabled = true;
		else renderer.enabled = false;
	   }

}
