/*
 * Shows this renderer only while party info is open and criticalStrikeBoost is 0.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SkillBoostNone : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(PartyButton.partyShowInfo == yes && GameBoard.criticalStrikeBoost == 0)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
