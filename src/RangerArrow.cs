/*
 * Each frame, shows this renderer only while both DoneButton.mageSelected and
 * PartyButton.partyChangeInfo are true, and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class RangerArrow : MonoBehaviour {
	
	
	public RangerArrow()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((DoneButton.mageSelected == obj) && (PartyButton.partyChangeInfo == obj))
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
