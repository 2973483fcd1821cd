/*
 * Shows this renderer while GameBoard.showSkillLabel is true and skillLabelColor equals 2; the two
 * checks are exact opposites, so each frame sets one state.
 */
using UnityEngine;

[System.Serializable]
public class BlueSkillCircle : MonoBehaviour
{
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		bool yes = true;
		if (GameBoard.showSkillLabel == yes && GameBoard.skillLabelColor == 2) {
			renderer.enabled = true;
		}
		if (GameBoard.showSkillLabel == false || GameBoard.skillLabelColor != 2) {
			renderer.enabled = false;
		}
	}
}
