/*
 * A button tied to the in-game options: it fades in by 0.3 per frame and becomes clickable with
 * GameBoard.inGameOptions. A click hides it, starts the scene fade-out, sets GameBoard.retryGame
 * and, after one second, calls GameBoard.GAME_BOARD.restartGame().
 */
using System;
using UnityEngine;

[Serializable]
public class InGameRetry : MonoBehaviour
{
	[NonSerialized]
	public static bool retryPressed;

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
			alpha = Mathf.MoveTowards(alpha, 1f, 0.3f);
			float num = alpha;
			Color color = renderer.material.color;
			color.a = num;
			renderer.material.color = color;
			collider2D.enabled = true;
		}
		if (!GameBoard.inGameOptions)
		{
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.3f);
			float num2 = alpha;
			Color color2 = renderer.material.color;
			color2.a = num2;
			renderer.material.color = color2;
			collider2D.enabled = false;
		}
	}

	public virtual System.Collections.IEnumerator OnMouseDown()
	{
		bool flag = true;
		renderer.enabled = false;
		retryPressed = true;
		if (GameBoard.audioOn == flag)
		{
			audio.PlayOneShot(beep, (float)1);
		}
		SceneFadeInOut.sceneEnding = true;
		// retryGame is set before the one-second wait and is never cleared in this class;
		// retryPressed, in contrast, is reset just before restartGame runs.
		GameBoard.retryGame = true;
		yield return new WaitForSeconds((float)1);
		retryPressed = false;
		GameBoard.GAME_BOARD.restartGame();
	}

	public virtual void Main()
	{
	}

	static InGameRetry()
	{
		retryPressed = false;
	}
}
