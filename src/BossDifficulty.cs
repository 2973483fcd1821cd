/*
 * Shows its sprite only while the zone info panel is open for zone 5.
 */
using UnityEngine;
 
public class BossDifficulty : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
		bool iPhone = true;

	 if (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneSelected == 5)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
