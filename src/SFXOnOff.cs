/*
 * Each click flips GameBoard.audioOn and shows this renderer only when audio becomes on.
 */
using UnityEngine;

[System.Serializable]
public class SFXOnOff : MonoBehaviour {
	
	public AudioClip gameStart;
	
	public SFXOnOff()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
	}
	
	
	public virtual void OnMouseDown()
	{
		bool obj = (1 != 0);
		// The clip plays before the flag changes, so it sounds whether audio is being turned on or
		// off.
		audio.PlayOneShot(gameStart);
		if (GameBoard.audioOn == obj)
		{
			GameBoard.audioOn = false;
			renderer.enabled = false;
		}
		else
		{
			if (GameBoard.audioOn == false)
			{
				GameBoard.audioOn = true;
				renderer.enabled = true;
			}
		}
	}
	
	public virtual void Main()
	{
	}

}
