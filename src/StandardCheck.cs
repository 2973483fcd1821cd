/*
 * Shows this renderer while zone info is open and the first quest star value of the selected zone,
 * 1 to 4, equals 1. A zone number outside 1 to 4 hides it.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StandardCheck : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if((ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star1 == 1 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star1 == 1 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star1 == 1 )
		|| (ZoneSelect.showZoneInfo == yes && ZoneSelect.zoneSelected == 4 && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star1 == 1 )
		)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
