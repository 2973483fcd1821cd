/*
 * Mirrors CharRemoveButton.removePressed each frame: this graphic shows during the removal wait
 * and is hidden otherwise.
 */
using UnityEngine;

[System.Serializable]
public class CharRemovePressed : MonoBehaviour
{
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool removeTrue = true;
		
		if (!CharRemoveButton.removePressed)
		{
			GetComponent<Renderer>().enabled = false;
		}
		else
		{
			if (((bool)CharRemoveButton.removePressed == (bool)removeTrue))
			{
				GetComponent<Renderer>().enabled = true;
			}
		}
	}
}
