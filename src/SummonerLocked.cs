/*
 * Shows the locked view while the character popup is open on character 8 and summonerUnlocked is
 * 0.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SummonerLocked : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 8 && DoneButton.summonerUnlocked == 0)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
