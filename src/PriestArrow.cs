using UnityEngine;

[System.Serializable]
public class PriestArrow : MonoBehaviour
{
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		bool trueValue = true;
		// Shown only while both flags are true.
		if (DoneButton.bardSelected == trueValue && PartyButton.partyChangeInfo == trueValue)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}

}
