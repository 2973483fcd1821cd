/*
 * Shows this renderer only while PartyButton.partyShowInfo is true and
 * GameBoard.criticalStrikeBoost equals 3, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class BlueSkillStar3 : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (PartyButton.partyShowInfo == yes && GameBoard.criticalStrikeBoost == 3) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
