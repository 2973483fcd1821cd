using UnityEngine;

public class ZoneInfoBackPressed : MonoBehaviour
{
	
	// Update is called once per frame
	void Update ()
	{
	
		// Follows the back button's pressed state.
		if (ZoneInfoBack.zoneBackPressed == true)
			renderer.enabled = true;
		
		else
			renderer.enabled = false;
	
	}
}
