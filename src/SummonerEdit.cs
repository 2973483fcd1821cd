/*
 * Moves the summoner's party slot to follow the other selected characters, and shows it while the
 * summoner is selected and party info is open.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SummonerEdit : MonoBehaviour
{
	public int placement;
	
	/// <summary>
	/// placement counts how many of the seven other characters are selected. Swordsman and mage
	/// selected gives 2, so Update moves the slot to x 210.
	/// </summary>
	public virtual void Start (){
		bool yes = true;
		placement = 0;
		if(DoneButton.swordsmanSelected == yes)
			placement++;
		if(DoneButton.mageSelected == yes)
			placement++;
		if(DoneButton.monkSelected == yes)
			placement++;
		if(DoneButton.bardSelected == yes)
			placement++;
		if(DoneButton.archerSelected == yes)
			placement++;
		if(DoneButton.alchemistSelected == yes)
			placement++;
		if(DoneButton.werewolfSelected == yes)
			placement++;
	}
	
	public virtual void Update (){
		bool yes = true;
		// While charPlacement is set, Start reruns every frame to track selection changes. Counts
		// above 3 match no slot and leave the position unchanged.
		if(DoneButton.charPlacement == yes)
			Start();
		if(placement == 0)
			transform.localPosition = new Vector2(-8,-40);
		if(placement == 1)
			transform.localPosition = new Vector2(100,-40);
		if(placement == 2)
			transform.localPosition = new Vector2(210,-40);
		if(placement == 3)
			transform.localPosition = new Vector2(333,-40);
		if(DoneButton.summonerSelected == yes && PartyButton.partyShowInfo == yes)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
