/*
 * Recounts the stars left after the four boost levels are paid for and serves as the party panel's
 * done button. Setting starChange makes the next Update recount, and the showBoost flags are read
 * by the XMark scripts.
 */
using UnityEngine;
using System.Collections;
public class YourPartyDone : MonoBehaviour
{
	public AudioClip beep;
	public static bool showBoostInfo;
	public static bool showBoost1;
	public static bool showBoost2;
	public static bool showBoost3;
	public static bool showBoost4;
	public static bool starChange;
	/// <summary>
	/// True for about 0.2 seconds after a click, spanning both waits in OnMouseDown.
	/// </summary>
	public static bool donePressed;

	/// <summary>
	/// Counting in Awake gives starsRemaining a value before any Update reads it.
	/// </summary>
	void Awake()
	{
		starChecker();
	}

	/// <summary>
	/// Takes each boost level from 1 to 3 off totalStars; e.g. 5 total with health 2 and attack 1
	/// leaves 2. Any other level subtracts nothing.
	/// </summary>
	public void starChecker ()
	{

		GameBoard.starsRemaining = GameBoard.totalStars;

		if (GameBoard.healthBoost == 1)
			GameBoard.starsRemaining -=1;

		if (GameBoard.healthBoost == 2)
			GameBoard.starsRemaining -=2;

		if (GameBoard.healthBoost == 3)
			GameBoard.starsRemaining -=3;




		if (GameBoard.attackBoost == 1)
			GameBoard.starsRemaining -=1;
		
		if (GameBoard.attackBoost == 2)
			GameBoard.starsRemaining -=2;
		
		if (GameBoard.attackBoost == 3)
			GameBoard.starsRemaining -=3;



		if (GameBoard.healBoost == 1)
			GameBoard.starsRemaining -=1;
		
		if (GameBoard.healBoost == 2)
			GameBoard.starsRemaining -=2;

		if (GameBoard.healBoost == 3)
			GameBoard.starsRemaining -=3;

		

		
		if (GameBoard.criticalStrikeBoost == 1)
			GameBoard.starsRemaining -=1;
		
		if (GameBoard.criticalStrikeBoost == 2)
			GameBoard.starsRemaining -=2;
		
		if (GameBoard.criticalStrikeBoost == 3)
			GameBoard.starsRemaining -=3;


	}
	void Update ()
	{
	
		// The button is clickable only while the party info is shown.
		if(PartyButton.partyShowInfo == false)
			collider2D.enabled = false;
		
		else
			collider2D.enabled = true;
		
		if (starChange == true)
		{
			starChecker();
			starChange = false;
		}

	}
	
	
	/// <summary>
	/// Unity runs OnMouseDown as a coroutine here: the panel closes 0.1 s after the click, and
	/// donePressed clears 0.1 s later.
	/// </summary>
	IEnumerator OnMouseDown()
	{
		if (GameBoard.audioOn == true)
			audio.PlayOneShot(beep);

		donePressed = true;

		yield return new WaitForSeconds(.1f);
		PartyButton.partyShowInfo = false;


		yield return new WaitForSeconds(.1f);
		donePressed = false;
	}
}
