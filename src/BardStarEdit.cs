/*
 * Enables the renderer only while DoneButton.bardSelected and PartyButton.partyShowInfo are both
 * true, checked each frame.
 */
using UnityEngine;

[System.Serializable]
public class BardStarEdit : MonoBehaviour
{
	public virtual void  Update (){
		bool yes = true;
		if (DoneButton.bardSelected == yes && PartyButton.partyShowInfo == yes) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
