/*
 * Shows this renderer only while CharPopUpMaster.showCharInfo is true, charSelected is 6 and
 * DoneButton.alchemistUnlocked equals 1.
 */
using UnityEngine;

[System.Serializable]
public class AlchemistInfo : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 6 && DoneButton.alchemistUnlocked == 1) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
