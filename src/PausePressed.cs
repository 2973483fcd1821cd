/*
 * Each frame, keeps the renderer visible exactly while InGameMenuButton.menuPressed is true.
 */
using UnityEngine;

[System.Serializable]
public class PausePressed : MonoBehaviour
{

	public virtual void Update()
	{
		bool trueValue = true;
		if (InGameMenuButton.menuPressed == trueValue)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
