/*
 * Shows this renderer while the summoner is selected and party info is open.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SummonerStarEdit : MonoBehaviour
{
	public virtual void Update (){
		bool yes = true;
		if(DoneButton.summonerSelected == yes && PartyButton.partyShowInfo == yes)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
