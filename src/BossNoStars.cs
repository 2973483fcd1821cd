/*
 * Shown on the zone 5 info panel while GameBoard.totalStars is 9 or fewer. BossStars covers 10 and
 * up.
 */
using UnityEngine;
 
public class BossNoStars : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
	 bool iPhone = true;

	 if (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 5 && GameBoard.totalStars <= 9)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
