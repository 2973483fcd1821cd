/*
 * Fades this sprite's alpha toward 0.6 while any of several info panels is open, and back toward 0
 * when they close, moving 0.1 per frame.
 */
using UnityEngine;

public class backgroundFadeZone : MonoBehaviour {
	
	public static bool axe;
	
	public float alpha;
	
	void Start (){
		
		alpha = 0;
		
		Color color = renderer.material.color;
		
		color.a = alpha;
		
		renderer.material.color = color;
	}
	
	void Update () {
		
		if (ZoneSelect.showZoneInfo == true || PartyButton.partyShowInfo == true || PartyButton.partyChangeInfo == true || YourPartyDone.showBoostInfo == true || EndlessButton.endlessInfoShow == true){
			
			// From 0 this reaches 0.6 in six frames.
			alpha = Mathf.MoveTowards (alpha, 0.6f, 0.1f);
			
			Color color = renderer.material.color;
			
			color.a = alpha;
			
			renderer.material.color = color;
			
		}
		
		// This test leaves out partyChangeInfo and showBoostInfo. When only those are set, both
		// blocks run in the same frame and their 0.1 steps roughly offset each other.
		if (ZoneSelect.showZoneInfo == false && PartyButton.partyShowInfo == false && EndlessButton.endlessInfoShow == false){
			
			alpha = Mathf.MoveTowards (alpha, 0, 0.1f);
			
			Color color = renderer.material.color;
			
			color.a = alpha;
			
			renderer.material.color = color;
			
		}

	}
}
