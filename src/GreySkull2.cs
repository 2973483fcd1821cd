/*
 * Shows the renderer when the selected zone, 1 to 4, has its quest second-star value equal to 1;
 * any other zone or value hides it.
 */
using UnityEngine;

public class GreySkull2 : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () 
	{

		if(ZoneSelect.zoneSelected == 1 && 
		GameBoard.quest1star2 == 1 || 
		ZoneSelect.zoneSelected == 2 && 
		GameBoard.quest2star2 == 1 || 
		ZoneSelect.zoneSelected == 3 && 
		GameBoard.quest3star2 == 1 || 
		ZoneSelect.zoneSelected == 4 && 
		GameBoard.quest4star2 == 1)  GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	
	}
}
