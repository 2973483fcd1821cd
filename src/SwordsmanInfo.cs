/*
 * Shows while the character popup is open with character 1 selected, with no unlock check.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SwordsmanInfo : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(CharPopUpMaster.showCharInfo == yes && CharPopUpMaster.charSelected == 1)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
