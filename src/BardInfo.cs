/*
 * Shows this renderer only while CharPopUpMaster.showCharInfo is true and charSelected equals 4,
 * with no unlock check.
 */
using UnityEngine;

[System.Serializable]
public class BardInfo : MonoBehaviour
{
	public virtual void  Start (){
	}

	public virtual void  Update (){
		bool yes = true;
		if (CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 4) {
			renderer.enabled = true;
		} else {
			renderer.enabled = false;
		}
	}
}
