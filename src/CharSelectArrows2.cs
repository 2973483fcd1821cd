/*
 * Shows this marker each frame only while CharPopUpMaster.charSelected is 2 and hides it for every
 * other value.
 */
using UnityEngine;

[System.Serializable]
public class CharSelectArrows2 : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if ((CharPopUpMaster.charSelected != 2))
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			if ((CharPopUpMaster.charSelected == 2))
			{
				GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
