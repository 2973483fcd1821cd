/*
 * On click, hides this button, plays menuSFX if audio is on, and after 0.2 seconds clears
 * backgroundFade.axd and sets DoneButton.charBoxColliders to true. The renderer is not turned back
 * on here.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class UnlockCloseButton : MonoBehaviour
{
	public AudioClip menuSFX;

	public virtual void Start ()
	{

	}

	public virtual IEnumerator OnMouseDown ()
	{
		var on = true;

		renderer.enabled = false;
		if (GameBoard.audioOn == on)
			audio.PlayOneShot (menuSFX);
		yield return new WaitForSeconds (0.2f);
		backgroundFade.axd = false;
		DoneButton.charBoxColliders = true;
	}
}
