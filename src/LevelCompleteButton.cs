/*
 * Handles a tap on this button. With no character unlocked it fades the scene, restarts the game
 * after 1 s and clears the no-rewards flags. Otherwise it clears the quest-complete display, then
 * spawns the unlock popup and clears charUnlocked.
 */
using UnityEngine;
using System.Collections;

public class LevelCompleteButton : MonoBehaviour
{
public GameObject charUnlockPop;
public AudioClip beep;
public AudioClip beep2;


void Start() {
}

void Update() {
}

IEnumerator OnMouseDown() {
		
	// Hidden, and its collider off, at once so a second tap does nothing.
	renderer.enabled = false;
	collider2D.enabled = false;
	
	// GameBoard.charUnlocked picks the branch: false restarts, true shows the unlock popup.
	if (GameBoard.charUnlocked == false)
	{
		if (GameBoard.audioOn == true)
			audio.PlayOneShot(beep2);
			
			SceneFadeInOut.sceneEnding = true;
			yield return new WaitForSeconds(1);

			GameBoard.GAME_BOARD.restartGame();
			GameBoard.noRewardsPop = false;
			GameBoard.noRewards = false;
		
	}
	
	else
	{
			yield return new WaitForSeconds(0.1f);

			GameBoard.questCompleteDestroy = true;
			
			if (GameBoard.audioOn == true)
				audio.PlayOneShot(beep);
		
			yield return new WaitForSeconds(0.3f);
			
			// Spawned at the world origin with no rotation.
			Instantiate(charUnlockPop, new Vector2(0f, 0f), Quaternion.identity);
				
			// With charUnlocked false again, a later tap on any copy of this button takes the
			// restart branch.
			GameBoard.charUnlocked = false;
	}
}


}
