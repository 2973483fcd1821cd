/*
 * Each time DoneButton.partyTooSmall is raised, shows its renderer for two seconds. It clears the
 * flag so each raise plays once, and hides the renderer whenever party change closes.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class PartyTooSmall : MonoBehaviour
{
	public virtual void Start()
	{
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (DoneButton.partyTooSmall == trueValue)
		{
			StartCoroutine(small());
			DoneButton.partyTooSmall = false;
		}
		if (!(PartyButton.partyChangeInfo))
		{
			renderer.enabled = false;
		}
	}

	
	public virtual IEnumerator small()
	{
		renderer.enabled = true;
		yield return new WaitForSeconds((float) 2);
		renderer.enabled = false;
	}
	
}
