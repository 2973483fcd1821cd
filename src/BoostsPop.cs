/*
 * Shows the boost info panel only while YourPartyDone.showBoostInfo is true.
 */
using UnityEngine;
 
public class BoostsPop : MonoBehaviour {
 
	public void Start () {
	}
	
	public void Update () {

		   bool iPhone = true;
	if (YourPartyDone.showBoostInfo == iPhone)
		renderer.enabled = true;
	
	else
	 renderer.enabled = false;
	}
}
