/*
 * Shows the renderer only while zone info is open and ZoneSelect.zoneDifficulty equals 3,
 * rechecked every frame.
 */
using UnityEngine;

public class HeroicText : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () 
	{

		bool on = true;
		
		if(ZoneSelect.showZoneInfo == on && ZoneSelect.zoneDifficulty == 3) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
