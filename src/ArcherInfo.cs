/*
 * Shows this renderer only while CharPopUpMaster.showCharInfo is true, charSelected is 5 and
 * DoneButton.archerUnlocked equals 1.
 */
using UnityEngine;

[System.Serializable]
public class ArcherInfo : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 5 && DoneButton.archerUnlocked == 1) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
