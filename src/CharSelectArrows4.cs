/*
 * Shows this marker each frame only while CharPopUpMaster.charSelected is 4 and hides it for every
 * other value.
 */
using UnityEngine;

[System.Serializable]
public class CharSelectArrows4 : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if ((CharPopUpMaster.charSelected != 4))
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			if ((CharPopUpMaster.charSelected == 4))
			{
				GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
