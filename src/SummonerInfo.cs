/*
 * Shows the summoner's info while the character popup is open on character 8 and summonerUnlocked
 * is 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SummonerInfo : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 8 && DoneButton.summonerUnlocked == 1)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
