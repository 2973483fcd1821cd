/*
 * Shows this graphic each frame only when a hero is picked, more than three heroes are already
 * counted, the picked hero is not yet selected, and, for heroes 5 to 8, its unlocked value is not
 * 0. In every other case the graphic is hidden.
 */
using UnityEngine;

[System.Serializable]
public class CharGreyAddButton : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		// Any single clause hides the graphic. For example, with a count of 4 and hero 2 picked
		// but not selected, every clause is false and it shows. With a count of 3 the second
		// clause holds and it hides.
		if (((((CharPopUpMaster.charSelected == 0) 
					|| (DoneButton.charactersSelected <= 3)) 
					|| ((CharPopUpMaster.charSelected == 1) 
					&& ((bool)DoneButton.swordsmanSelected == true))) 
					|| ((CharPopUpMaster.charSelected == 2) 
					&& ((bool)DoneButton.mageSelected == true))) 
					|| (((CharPopUpMaster.charSelected == 3) 
					&& ((bool)DoneButton.monkSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 4) 
					&& ((bool)DoneButton.bardSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 5) 
					&& ((bool)DoneButton.archerSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 6) 
					&& ((bool)DoneButton.alchemistSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 7) 
					&& ((bool)DoneButton.werewolfSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 8) 
					&& ((bool)DoneButton.summonerSelected == true)) 
					|| (((CharPopUpMaster.charSelected == 5) 
					&& DoneButton.archerUnlocked == 0) 
					|| (((CharPopUpMaster.charSelected == 6) 
					&& DoneButton.alchemistUnlocked == 0) 
					|| ((CharPopUpMaster.charSelected == 7) 
					&& DoneButton.werewolfUnlocked == 0)) 
					|| ((CharPopUpMaster.charSelected == 8) 
					&& DoneButton.summonerUnlocked == 0)))))))))
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			GetComponent<Renderer>().enabled = true;
		}
	}
}
