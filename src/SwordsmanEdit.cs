/*
 * Shows this renderer while the swordsman is selected and party info is open.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SwordsmanEdit : MonoBehaviour
{
	public virtual void Update (){
		bool yes = true;
		if(DoneButton.swordsmanSelected == yes && PartyButton.partyShowInfo == yes)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
