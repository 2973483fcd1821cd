/*
 * Shows this graphic only while the info panel is open and the picked hero is 4, or is 6 with an
 * unlocked value of exactly 1.
 */
using UnityEngine;

[System.Serializable]
public class CharPopUpMasterHeal : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool infoTrue = true;
		
		if (((bool)CharPopUpMaster.showCharInfo == (bool)infoTrue))
		{
			if ((((CharPopUpMaster.charSelected == 6) 
					&& DoneButton.alchemistUnlocked == 1) 
					|| (CharPopUpMaster.charSelected == 4)))
			{
				GetComponent<Renderer>().enabled = true;
			}
			else
			{
				GetComponent<Renderer>().enabled = false;
			}
		}
		else
		{
			GetComponent<Renderer>().enabled = false;
		}
	}
}
