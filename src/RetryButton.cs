/*
 * On click, plays the beep if audio is on, sets SceneFadeInOut.sceneEnding and
 * GameBoard.retryGame, and hides the button.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class RetryButton : MonoBehaviour {
	
	public AudioClip beep;
	
	public RetryButton()
	{
	}
	
	
	public virtual IEnumerator OnMouseDown()
	{
		bool obj = (1 != 0);
		if (GameBoard.audioOn == obj)
		{
			audio.PlayOneShot(beep);
		}
		SceneFadeInOut.sceneEnding = true;
		GameBoard.retryGame = true;
		renderer.enabled = false;
		// restartGame on the shared board runs one second after the click, once both flags are
		// already set.
		yield return new WaitForSeconds(1);
		GameBoard.GAME_BOARD.restartGame();
	}
	
	public virtual void Main()
	{
	}

}
