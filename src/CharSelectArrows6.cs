/*
 * Shows this marker each frame only while CharPopUpMaster.charSelected is 6 and hides it for every
 * other value.
 */
using UnityEngine;

[System.Serializable]
public class CharSelectArrows6 : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		if ((CharPopUpMaster.charSelected != 6))
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			if ((CharPopUpMaster.charSelected == 6))
			{
				GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
