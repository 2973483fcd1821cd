/*
 * Opens the hero info panel. The button is clickable only when a hero is picked and the panel is
 * closed, and a click beeps if audio is on.
 */
using UnityEngine;

[System.Serializable]
public class CharInfoButton : MonoBehaviour
{
	public AudioClip beep;
	
	public virtual void Start()
	{
		
	}
	
	public virtual void Update()
	{
		bool infoTrue = true;
		
		// The button shows only while a hero is picked and the panel is closed.
		if (((bool)CharPopUpMaster.showCharInfo == (bool)infoTrue) 
					|| (CharPopUpMaster.charSelected == 0))
		{
			GetComponent<Renderer>().enabled = false;
			GetComponent<Collider2D>().enabled = false;
		}
		else if (CharPopUpMaster.charSelected >= 1)
		{
			GetComponent<Renderer>().enabled = true;
			GetComponent<Collider2D>().enabled = true;
		}
	}
	
	public virtual void OnMouseDown()
	{
		bool audioTrue = true;
		
		if (((bool)GameBoard.audioOn == (bool)audioTrue))
		{
			GetComponent<AudioSource>().PlayOneShot(beep);
		}
		// Sets the same two flags that CharInfoBack clears, so the two controls act as an open and
		// close pair.
		backgroundFade.axd = true;
		CharPopUpMaster.showCharInfo = true;
	}
}
