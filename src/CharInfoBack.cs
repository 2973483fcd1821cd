/*
 * Closes the hero info panel. It is drawn and clickable only while the panel flag is on.
 */
using UnityEngine;

[System.Serializable]
public class CharInfoBack : MonoBehaviour
{
	public AudioClip beep;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool backTrue = true;
		
		if (((bool)CharPopUpMaster.showCharInfo == (bool)backTrue))
		{
			GetComponent<Renderer>().enabled = true;
			GetComponent<Collider2D>().enabled = true;
		}
		else
		{
			GetComponent<Renderer>().enabled = false;
			GetComponent<Collider2D>().enabled = false;
		}
	}
	
	/// <summary>
	/// Beeps if audio is on, then clears the panel flag and resets the passive choice to 0, which
	/// undoes what CharInfoButton sets.
	/// </summary>
	public virtual void OnMouseDown()
	{
		bool audioTrue = true;
		
		if (((bool)GameBoard.audioOn == (bool)audioTrue))
		{
			GetComponent<AudioSource>().PlayOneShot(beep);
		}
		// Turns off the backgroundFade flag that the open button turned on.
		backgroundFade.axd = false;
		CharPopUpMaster.showCharInfo = false;
		CharPopUpMaster.passiveSelected = 0;
	}
}
