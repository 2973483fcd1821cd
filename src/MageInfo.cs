/*
 * Shows this sprite only while character info is open and charSelected is 2.
 */
using UnityEngine;

public class MageInfo : MonoBehaviour
{
	
	void Start () 
	{
		
	}
	
	
	void Update () 
	{
		
		if (CharPopUpMaster.showCharInfo == true && CharPopUpMaster.charSelected == 2)
		renderer.enabled = true;
		else
		renderer.enabled = false;
	}
}
