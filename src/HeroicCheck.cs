/*
 * Each frame, shows the renderer while zone info is open and the selected zone, 1 to 4, has its
 * third-star value equal to 1; otherwise it hides the renderer.
 */
using UnityEngine;

public class HeroicCheck : MonoBehaviour {

	void Start () 
	{
	
	}
	
	void Update () 
	{
		bool on = true;

		if(
			ZoneSelect.showZoneInfo == on && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star3 == 1 || 
			ZoneSelect.showZoneInfo == on && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star3 == 1 ||
			ZoneSelect.showZoneInfo == on && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star3 == 1 ||
			ZoneSelect.showZoneInfo == on && ZoneSelect.zoneSelected == 4 && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star3 == 1
			)
		GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;

	}
}
