using System;

using UnityEngine;

[Serializable]
public class DruidArrow : MonoBehaviour {

	// Use this for initialization
	public void Start () {
	}
	
	// Update is called once per frame
	public void Update () {
	
	// Shows the marker only while the werewolf is selected and the party-change screen is open.
	if(DoneButton.werewolfSelected==true&&PartyButton.partyChangeInfo==true)
	renderer.enabled=true;
	else
	renderer.enabled=false;
	
	
	}
}
