/*
 * Shows its renderer only while the character info popup is open, character 7 is selected and
 * DoneButton.werewolfUnlocked equals 1; otherwise it hides it.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class WerewolfInfo : MonoBehaviour
{
	public virtual void Start () 
	{

	}

	public virtual void Update () 
	{
		var on = true;

		if (CharPopUpMaster.showCharInfo == on && CharPopUpMaster.charSelected == 7 && DoneButton.werewolfUnlocked == 1)
			renderer.enabled = true;
		else
			renderer.enabled = false;
	}
}
