using UnityEngine;
 
/// <summary>
/// Counterpart of ChallengeCheck that shows the unticked mark when the selected zone's quest star2
/// flag is 0. A flag holding any other value hides both marks.
/// </summary>
public class ChallengeCheckOff : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
		bool iPhone = true;

	 if ((ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star2 == 0) 
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 2 && GameBoard.quest2star2 == 0)
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 3 && GameBoard.quest3star2 == 0)
	  || (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 4 && ZoneSelect.zoneSelected == 4 && GameBoard.quest4star2 == 0))
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
