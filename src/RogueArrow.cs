/*
 * Each frame, shows this renderer only while both DoneButton.monkSelected and
 * PartyButton.partyChangeInfo are true, and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class RogueArrow : MonoBehaviour {
	
	
	public RogueArrow()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((DoneButton.monkSelected == obj) && (PartyButton.partyChangeInfo == obj))
		{
			base.renderer.enabled = true;
		}
		else
		{
			base.renderer.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
