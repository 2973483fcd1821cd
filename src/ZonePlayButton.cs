/*
 * Shows a start button only while a zone or endless info panel is open. On click it fades out,
 * sets the enemy boost from the chosen difficulty and loads the main scene half a second later,
 * all through static flags shared with other scripts.
 */
using UnityEngine;
using System.Collections;

public class ZonePlayButton : MonoBehaviour {
	
	public AudioClip gameStart;
	/// <summary>
	/// Stays true during the half-second wait, so Update keeps the button hidden and unclickable.
	/// </summary>
	public static bool questPressed;
	
	void Start () {
		GameBoard.endlessMode = false;
	}
	

	
	void Update () {
		
		// && binds before ||, so the button hides when both panels are closed, or at any time
		// while questPressed is set.
		if (ZoneSelect.showZoneInfo == false && EndlessButton.endlessInfoShow == false || questPressed == true){
			renderer.enabled = false;
			collider2D.enabled = false;	
		}
		
		else if (ZoneSelect.zoneSelected == 5 && GameBoard.totalStars <= 9){
			renderer.enabled = false;
			collider2D.enabled = false;	
		}
		
		else if (ZoneSelect.showZoneInfo == true || EndlessButton.endlessInfoShow == true){
			renderer.enabled = true;
			collider2D.enabled = true;	
		}
		
	}
	
	IEnumerator OnMouseDown (){
		
		// Repeats the star check so a click that arrives while zone 5 is locked starts nothing.
		if (ZoneSelect.zoneSelected == 5 && GameBoard.totalStars <= 9) yield break;
		
		questPressed = true;
		
		SceneFadeInOutTitle3.sceneEnding = true;
		

		if (GameBoard.audioOn == true) audio.PlayOneShot(gameStart);
		
		if (GameBoard.noRewards == true) {
			GameBoard.noRewardsPop = true;
		}

		// Difficulty 1, 2 or 3 gives enemyBoost 0, 1 or 2; any other value leaves enemyBoost as it
		// was.
		if (ZoneSelect.zoneDifficulty == 1) GameBoard.enemyBoost = 0;
		else if (ZoneSelect.zoneDifficulty == 2) GameBoard.enemyBoost = 1;
		if (ZoneSelect.zoneDifficulty == 3) GameBoard.enemyBoost = 2;

		yield return new WaitForSeconds(0.5f);
		
		GameBoard.mapFlag = 0;
		questPressed = false;

		Application.LoadLevel ("MainScene");
		
		SceneFadeInOutTitle3.sceneEnding = false;
		EndlessButton.endlessInfoShow = false;
	}
}
