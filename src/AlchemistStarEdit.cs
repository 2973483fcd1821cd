/*
 * Enables the renderer only while DoneButton.alchemistSelected and PartyButton.partyShowInfo are
 * both true, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class AlchemistStarEdit : MonoBehaviour
{
	public virtual void  Update (){
		bool yes = true;
		if (DoneButton.alchemistSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
