/*
 * Shows its renderer each frame only while the werewolf is selected and party info is shown;
 * otherwise it hides it.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class WerewolfStarEdit : MonoBehaviour
{
	public virtual void Update () 
	{
		var on = true;

		if (DoneButton.werewolfSelected == on && PartyButton.partyShowInfo == on)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
