/*
 * Shows this renderer while GameBoard.zoneControl is 7 and hides it at 8; other values leave it
 * unchanged. The control flags make each switch run once.
 */
using UnityEngine;

public class Level8 : MonoBehaviour {
	
public bool control = false;
public bool control2 = false;	
	
	
	void Awake()
	{
		if (GameBoard.zoneControl == 7)
		renderer.enabled = true;
		
		
	}
	
	
void Update () {
	
	
	
	// The two conditions need different zoneControl values, so at most one call runs per frame.
	if (GameBoard.zoneControl == 8 && control2 == false)
	changeOff();
		
		
	if (GameBoard.zoneControl == 7 && control == false)
	change();
	
	
}

public void change()	
{
	
	renderer.enabled = true;
	
	control = true;
	
	control2 = false;

}

public void changeOff()	
{
	
	renderer.enabled = false;
	
	control2 = true;
	
	control = false;
	
}
	
	
	
	
	
}
