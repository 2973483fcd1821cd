/*
 * Shows this renderer only while PartyButton.partyShowInfo is true and GameBoard.healthBoost
 * equals 3, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class BlueHealthStar3 : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (PartyButton.partyShowInfo == yes && GameBoard.healthBoost == 3) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
