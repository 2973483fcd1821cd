/*
 * Shows its text only while the zone info panel is open and ZoneSelect.zoneDifficulty is 2.
 */
using UnityEngine;
 
public class ChallengeText : MonoBehaviour {

	public void Start () {
	}
	
	public void Update () {
	
		bool iPhone = true;

	 if (ZoneSelect.showZoneInfo == iPhone && ZoneSelect.zoneDifficulty == 2)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
	}
