/*
 * Shows this renderer only while party info is open and criticalStrikeBoost is 2.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SkillBoost2 : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(PartyButton.partyShowInfo == yes && GameBoard.criticalStrikeBoost == 2)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
