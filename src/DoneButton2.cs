/*
 * Keeps GameBoard.starsRemaining equal to the total stars minus those spent on boosts. When
 * clicked, it plays a start sound and loads the ZoneSelect scene. Each boost level from 0 to 3
 * costs that many stars. Other code asks for a recount by setting starChange, which Update clears
 * after recounting once.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DoneButton2 : MonoBehaviour {

	public AudioClip gameStart;
    public AudioClip partySong;

	[System.NonSerialized]
	public static bool showBoostInfo;

	[System.NonSerialized]
	public static bool showBoost1;

	[System.NonSerialized]
	public static bool showBoost2;

	[System.NonSerialized]
	public static bool showBoost3;

	[System.NonSerialized]
	public static bool showBoost4;

	[System.NonSerialized]
	public static bool starChange;

	static DoneButton2 (){
        DoneButton2.showBoostInfo = false;
        DoneButton2.starChange = false;
    }

	public void Awake () { 
		starChecker();
	}

	/// <summary>
	/// Recounts from totalStars each time, so repeated calls never subtract twice. For example, a
	/// total of 12 with health 3, attack 2, heal 0 and critical 1 leaves 12 − 6 = 6. A level
	/// outside 0 to 3 costs nothing.
	/// </summary>
	public void starChecker () { 
			GameBoard.starsRemaining = GameBoard.totalStars;
			
			if (GameBoard.healthBoost == 1) 
				GameBoard.starsRemaining--;
			
			if (GameBoard.healthBoost == 2)
				GameBoard.starsRemaining -= 2;
			
			if (GameBoard.healthBoost == 3)
				GameBoard.starsRemaining -= 3;
			
			if (GameBoard.attackBoost == 1)
				GameBoard.starsRemaining--;
			
			if (GameBoard.attackBoost == 2)
				GameBoard.starsRemaining -= 2;
			
			if (GameBoard.attackBoost == 3)
				GameBoard.starsRemaining -= 3;
			
			if (GameBoard.healBoost == 1)
				GameBoard.starsRemaining--;
			
			if (GameBoard.healBoost == 2)
				GameBoard.starsRemaining -= 2;
			
			if (GameBoard.healBoost == 3)
				GameBoard.starsRemaining -= 3;
			
			if (GameBoard.criticalStrikeBoost == 1)
				GameBoard.starsRemaining--;
			
			if (GameBoard.criticalStrikeBoost == 2)
				GameBoard.starsRemaining -= 2;
			
			if (GameBoard.criticalStrikeBoost == 3)
				GameBoard.starsRemaining -= 3;
		
	}

	/// <summary>
	/// Runs as a coroutine: it waits 0.2 seconds before the optional sound, then 1.5 seconds more
	/// before the scene load, so the scene changes about 1.7 seconds after the click.
	/// </summary>
	public IEnumerator OnMouseDown() {
		   bool ITrue = true;
		
            yield return new WaitForSeconds(0.20F);
            
            if (GameBoard.audioOn == ITrue) { 
            	GetComponent<AudioSource>().PlayOneShot(gameStart);
            }

            yield return new WaitForSeconds(1.5F);
			Application.LoadLevel("ZoneSelect");
	
	}

	public void Update () {
		bool ITrue = true;

		if (starChange == ITrue) {
			starChecker();
			starChange = false;
		}
		
	}
}
