/*
 * Shows the sprite only during the back button's pressed window, BoostsPopBack.boostBackPressed.
 */
using UnityEngine;
 
public class BoostBackPressed : MonoBehaviour {
 
	public void Start () {
	}
	
	public void Update () {

		   bool iPhone = true;
	if (BoostsPopBack.boostBackPressed == iPhone)
	{
		renderer.enabled = true;
	}
	
	else
	 renderer.enabled = false;
	}
}
