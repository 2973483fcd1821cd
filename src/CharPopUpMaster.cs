/*
 * Holds the panel flag, the picked hero index and the passive choice that the other scripts read.
 * Each frame it shows its own graphic only while the panel is open for a hero that qualifies.
 */
using UnityEngine;

[System.Serializable]
public class CharPopUpMaster : MonoBehaviour
{
	[System.NonSerialized]
	public static bool showCharInfo = false;
	
	/// <summary>
	/// 0 means no hero is picked. Values 1 to 8 are the hero slots tested throughout these scripts.
	/// </summary>
	[System.NonSerialized]
	public static int charSelected = 0;
	
	[System.NonSerialized]
	public static int passiveSelected = 0;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool infoTrue = true;
		
		if (((bool)showCharInfo == (bool)infoTrue))
		{
			// Shown for heroes 1 to 3 in all cases, and for heroes 5, 7 or 8 only when their
			// unlocked value is exactly 1. Heroes 4 and 6 are handled by CharPopUpMasterHeal.
			if ((((((CharPopUpMaster.charSelected == 5) 
					&& DoneButton.archerUnlocked == 1) 
					|| ((CharPopUpMaster.charSelected == 7) 
					&& DoneButton.werewolfUnlocked == 1)) 
					|| ((CharPopUpMaster.charSelected == 8) 
					&& DoneButton.summonerUnlocked == 1)) 
					|| ((CharPopUpMaster.charSelected == 1) 
					|| (((CharPopUpMaster.charSelected == 2) 
					|| (CharPopUpMaster.charSelected == 3))))))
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
