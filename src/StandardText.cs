/*
 * Shows this renderer only while zone info is open and zoneDifficulty is 1.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StandardText : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneDifficulty == 1)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
