/*
 * Shows this marker each frame only while CharPopUpMaster.charSelected is 3 and hides it for every
 * other value.
 */
using UnityEngine;

[System.Serializable]
public class CharSelectArrows3 : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if ((CharPopUpMaster.charSelected != 3))
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			if ((CharPopUpMaster.charSelected == 3))
			{
				GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
