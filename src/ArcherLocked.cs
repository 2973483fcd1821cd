/*
 * Shows this renderer only while CharPopUpMaster.showCharInfo is true, charSelected is 5 and
 * DoneButton.archerUnlocked equals 0.
 */
using UnityEngine;

[System.Serializable]
public class ArcherLocked : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 5 && DoneButton.archerUnlocked == 0) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
