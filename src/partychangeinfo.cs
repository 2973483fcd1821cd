using UnityEngine;

public class PartyChangeInfo : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
		//IF SHOW-INFO IS TRUE --> SHOW
		if (PartyButton.partyChangeInfo == true) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
