/*
 * Shows this renderer only while PartyButton.partyShowInfo is true and GameBoard.attackBoost
 * equals 3, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class AttackBoost3 : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (PartyButton.partyShowInfo == yes && GameBoard.attackBoost == 3) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
