/*
 * Closes the in-game options overlay. Each frame, Update enables the 2D collider only while
 * GameBoard.inGameOptions is set. A click runs a timed coroutine that resets the shared GameBoard
 * flags and briefly hides the sprite.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameBackButton : MonoBehaviour
{
	[NonSerialized]
	public static bool inGameBackPressed;

	public float alpha;

	public AudioClip beep;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		if (GameBoard.inGameOptions == flag)
		{
			collider2D.enabled = true;
		}
		if (!GameBoard.inGameOptions)
		{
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
		renderer.enabled = false;
		// inGameBackPressed stays true for the first 0.1 s wait and is cleared as soon as the
		// options, fade and character-collider flags are reset.
		inGameBackPressed = true;
		yield return new WaitForSeconds(0.1f);
		GameBoard.inGameOptions = false;
		GameBoard.backgroundFade = 0;
		GameBoard.characterColliders = true;
		inGameBackPressed = false;
		yield return new WaitForSeconds(0.1f);
		renderer.enabled = true;
	}

	public virtual void Main()
	{
	}

	static InGameBackButton()
	{
		inGameBackPressed = false;
	}
}
