/*
 * Enables the renderer only while DoneButton.archerSelected and PartyButton.partyShowInfo are both
 * true, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class ArcherStarEdit : MonoBehaviour
{
	public virtual void  Update (){
		bool yes = true;
		if (DoneButton.archerSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
