/*
 * Shown on the zone 5 info panel once GameBoard.totalStars reaches 10. BossNoStars covers 9 and
 * below.
 */
using UnityEngine;
 
public class BossStars : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
	bool iPhone = true;

	 if (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 5 && GameBoard.totalStars >= 10)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
