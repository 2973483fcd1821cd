/*
 * Shows this sprite only while the summoner is selected and party change info is shown; it checks
 * both flags every frame.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class VampireArrow : MonoBehaviour
{
	public virtual void Start () 
	{

	}

	public virtual void Update () 
	{
		var on = true;

		if (DoneButton.summonerSelected == on && PartyButton.partyChangeInfo == on)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
