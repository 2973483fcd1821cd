/*
 * Each frame, shows this lock sprite only while charSelected is 5 to 8 and that character's
 * DoneButton unlock value is 0.
 */
using UnityEngine;

public class LockedButton : MonoBehaviour {
	
	void Start () {
		
	}
	
	void Update () {
		
		// && binds tighter than ||, so each character number is paired with its own unlock check.
		if(CharPopUpMaster.charSelected == 5 && DoneButton.archerUnlocked == 0 || CharPopUpMaster.charSelected == 6 && DoneButton.alchemistUnlocked == 0 || CharPopUpMaster.charSelected == 7 && DoneButton.werewolfUnlocked == 0 || CharPopUpMaster.charSelected == 8 && DoneButton.summonerUnlocked == 0)
		renderer.enabled = true;
		
		else
		renderer.enabled = false;
		
		
	}
}
