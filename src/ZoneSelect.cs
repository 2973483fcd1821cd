/*
 * Holds the chosen zone, whether its info panel is open, and its difficulty as statics that other
 * scripts read.
 */
using UnityEngine;

public class ZoneSelect : MonoBehaviour {
	
	public static int zoneSelected;

	public static bool showZoneInfo;
	public static int zoneDifficulty = 1;

	// Use this for initialization
	void Start () {
		// Resets the selection to none each time this object starts.
		zoneSelected = 0;
		showZoneInfo = false;
		zoneDifficulty = 1;
	}
}
