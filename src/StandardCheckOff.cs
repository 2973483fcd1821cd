/*
 * Shows this renderer while zone info is open and the first quest star value of the selected zone,
 * 1 to 4, is 0. For values 0 and 1 exactly one of this and StandardCheck shows, and zones outside
 * 1 to 4 hide both.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StandardCheckOff : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if((ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star1 == 0 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star1 == 0 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star1 == 0 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 4 && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star1 == 0 )
		)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
