/*
 * Toggles the in-game options overlay. The button is shown and clickable only while the skill
 * label is up, the tutorial UI is hidden and no press is pending. Each click flips
 * GameBoard.inGameOptions.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameMenuButton : MonoBehaviour
{
	[NonSerialized]
	public static bool menuPressed;

	public AudioClip beep;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		if (GameBoard.showSkillLabel == flag && !GameBoard.tutorialUIShow && !menuPressed)
		{
			renderer.enabled = true;
			collider2D.enabled = true;
		}
		else
		{
			renderer.enabled = false;
			collider2D.enabled = false;
		}
	}

	public virtual System.Collections.IEnumerator OnMouseDown()
	{
		bool flag = true;
		if (GameBoard.audioOn == flag)
		{
			audio.PlayOneShot(beep, (float)1);
		}
		// While menuPressed is true, Update hides the button and disables its collider until 0.5 s
		// after the toggle, so no second click can start mid-transition.
		menuPressed = true;
		if (!GameBoard.inGameOptions)
		{
			// Opening fades the background first and sets the options flag 0.2 s later; closing
			// resets all three values at once.
			GameBoard.backgroundFade = 1;
			yield return new WaitForSeconds(0.2f);
			GameBoard.inGameOptions = true;
			GameBoard.characterColliders = false;
		}
		else if (GameBoard.inGameOptions == flag)
		{
			GameBoard.inGameOptions = false;
			GameBoard.backgroundFade = 0;
			GameBoard.characterColliders = true;
		}
		yield return new WaitForSeconds(0.5f);
		menuPressed = false;
	}

	public virtual void Main()
	{
	}

	static InGameMenuButton()
	{
		menuPressed = false;
	}
}
