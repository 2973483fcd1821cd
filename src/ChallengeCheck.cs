using UnityEngine;
 
/// <summary>
/// Shows the ticked challenge mark on the zone info panel when the selected zone, 1 to 4, has its
/// quest star2 flag equal to 1. Zone 5 never matches, so the mark stays hidden there.
/// </summary>
public class ChallengeCheck : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
		bool iPhone = true;

	 if ((ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star2 == 1) 
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star2 == 1)
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star2 == 1)
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 4 && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star2 == 1))
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
