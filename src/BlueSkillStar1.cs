/*
 * Shows this renderer only while PartyButton.partyShowInfo is true and
 * GameBoard.criticalStrikeBoost equals 1, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class BlueSkillStar1 : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (PartyButton.partyShowInfo == yes && GameBoard.criticalStrikeBoost == 1) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
