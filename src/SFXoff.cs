/*
 * Each frame, shows this renderer only while GameBoard.audioOn is false, the opposite of the
 * SFXOnOff button's state.
 */
using UnityEngine;

[System.Serializable]
public class SFXoff : MonoBehaviour {
	
	
	public SFXoff()
	{
	}
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (GameBoard.audioOn == obj)
		{
			base.renderer.enabled = false;
		}
		else
		{
			if (GameBoard.audioOn == false)
			{
				base.renderer.enabled = true;
			}
		}
	}
	
	public virtual void Main()
	{
	}

}
