/*
 * Three coroutines move or clear pieces in the boardState cell array, with short waits between
 * effects and state changes. ResetSpiders and ResetEnemies both relocate a piece the same way.
 * They read its health first, empty the old cell, write the state into the target, reposition both
 * cells, and then put the saved health on the target's GameCell. PlayerDied clears player cells 12
 * to 15 one at a time. It then shows a results popup chosen by zone and mode, and in endless mode
 * it records a new best kill count.
 */
using UnityEngine;
using System.Collections;
using UnityEngine.SocialPlatforms;
public partial class @GameBoard : MonoBehaviour {
	/// <summary>
	/// Moves a piece three cells forward, so cellIndex + 3 must be a valid boardState index; for
	/// example, a piece on cell 4 ends on cell 7. Stunned pieces don't move.
	/// </summary>
	internal System.Collections.IEnumerator ResetSpiders(int cellIndex){
		GameCell sourceCell = boardState[cellIndex];
		GameCell cell = (GameCell)sourceCell.GetComponent(typeof(GameCell));
		if (cell.stunned) yield break;
		// Health and state are read here because SetCellState below empties this cell.
		float cellHealth = cell.health;
		cell.Lerp();
		GameCellStates cellState = cell.cellState;
		Instantiate(dust2, new Vector2(cell.posX, cell.posY + 20f), Quaternion.identity);
		Instantiate(dust2, new Vector2(cell.posX + 30f, cell.posY - 10f), Quaternion.identity);
		Instantiate(dust2, new Vector2(cell.posX - 30f, cell.posY - 40f), Quaternion.identity);
		yield return new WaitForSeconds(0.2f);
		SetCellState(cellIndex, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
		SetCellState(cellIndex + 3, cellState);
		SetCellPositionWithIndex(boardState[cellIndex + 3], cellIndex + 3);
		yield return new WaitForSeconds(0.1f);
		GameCell targetCell = boardState[cellIndex + 3];
		GameCell movedCell = (GameCell)targetCell.GetComponent(typeof(GameCell));
		// Restored last, after the target cell has taken the moved state.
		movedCell.health = cellHealth;
	}

	internal System.Collections.IEnumerator ResetEnemies(int cellIndex){
		// Picks a random empty cell from 0 to 11, the enemy cells (the upper bound of Random.Range
		// for ints is exclusive). With none of those cells empty, the boss stays where it is.
		int targetIndex = Random.Range(0, 12);
		GetCellState(targetIndex);
		int freeCells = 0;
		for (int i = 0; i < 12; i++)
		{
			if (boardState[i].cellState == GameCellStates.EMPTY) freeCells++;
		}
		// Counting first keeps the retry loop below from spinning forever when cells 0 to 11 are
		// all occupied.
		if (freeCells == 0) yield break;
		while (boardState[targetIndex].cellState != GameCellStates.EMPTY)
		{
			targetIndex = Random.Range(0, 12);
		}
		GameCell sourceCell = boardState[cellIndex];
		GameCell cell = (GameCell)sourceCell.GetComponent(typeof(GameCell));
		float cellHealth = cell.health;
		if (audioOn)
		{
			audio.PlayOneShot(bossTeleportSFX, 0.6f);
		}
		yield return new WaitForSeconds(0.5f);
		// This is checked again because the half-second wait lets the board change; if the target
		// was filled meanwhile, nothing moves.
		if (boardState[targetIndex].cellState == GameCellStates.EMPTY)
		{
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			// The target always becomes SHADOWBOSS, whatever state cellIndex held.
			SetCellState(targetIndex, GameCellStates.SHADOWBOSS);
			SetCellPositionWithIndex(boardState[targetIndex], targetIndex);
			GameCell targetCell = boardState[targetIndex];
			GameCell movedCell = (GameCell)targetCell.GetComponent(typeof(GameCell));
			movedCell.health = cellHealth;
			// Landing on cells 9 to 11 sets bossMelee.
			if (targetIndex >= 9)
			{
				bossMelee = true;
			}
		}
	}

	internal System.Collections.IEnumerator PlayerDied(){
		playerDead = true;
		// These resets stop ongoing dragon, web, heal and fire effects once the player is dead.
		if (dragonIndex != 0)
		{
			clearDragon();
		}
		webIndex = 0;
		webActive = false;
		bardHealTurns = 0;
		mageFireTurns = 0;
		showHealth = false;
		yield return new WaitForSeconds(0.5f);
		if (audioOn)
		{
			audio.PlayOneShot(playersDeadSFX, 1f);
		}
		Instantiate(enemyDeath, new Vector2(-130f, -140f), Quaternion.identity);
		SetCellState(12, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[12], 12);
		yield return new WaitForSeconds(0.1f);
		Instantiate(enemyDeath, new Vector2(0f, -140f), Quaternion.identity);
		SetCellState(13, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[13], 13);
		yield return new WaitForSeconds(0.1f);
		Instantiate(enemyDeath, new Vector2(130f, -140f), Quaternion.identity);
		SetCellState(14, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[14], 14);
		yield return new WaitForSeconds(0.1f);
		Instantiate(enemyDeath, new Vector2(0f, -250f), Quaternion.identity);
		SetCellState(15, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[15], 15);
		showSkillLabel = false;
		characterColliders = false;
		// Colliders and movement are turned off after the last player cell is cleared.
		canMove = false;
		yield return new WaitForSeconds(3f);
		backgroundFade = 2;
		yield return new WaitForSeconds(0.5f);
		audio.Stop();
		// zoneControl 8 takes the boss popup even in endless mode, so in that case no endless best
		// is saved.
		if (!endlessMode && zoneControl != 8)
		{
			Instantiate(gameOverResults, new Vector2(-1f, 12f), Quaternion.identity);
		}
		else if (zoneControl == 8)
		{
			Instantiate(gameOverResultsBoss, new Vector2(-1f, 12f), Quaternion.identity);
		}
		else if (endlessMode)
		{
			Instantiate(endlessResultPop, new Vector2(-1f, 12f), Quaternion.identity);
			// Only a strictly higher count is saved; equalling the best changes nothing.
			if (endlessKilled > bestEndlessKilled)
			{
				PlayerPrefs.SetInt("EndlessKilled", endlessKilled);
				ReportScore(endlessKilled, "LEADERBOARD_ID_ENDLESS");
				// The thresholds add up: for example, 80 kills reports the 25, 50 and 75
				// achievements.
				if (endlessKilled >= 25)
				{
					Social.ReportProgress("ACHIEVEMENT_ID_KILLS_25", 100.0, delegate(bool result) { if (result) Debug.Log("Achievement Success"); });
				}
				if (endlessKilled >= 50)
				{
					Social.ReportProgress("ACHIEVEMENT_ID_KILLS_50", 100.0, delegate(bool result) { if (result) Debug.Log("Achievement Success"); });
				}
				if (endlessKilled >= 75)
				{
					Social.ReportProgress("ACHIEVEMENT_ID_KILLS_75", 100.0, delegate(bool result) { if (result) Debug.Log("Achievement Success"); });
				}
				if (endlessKilled >= 100)
				{
					Social.ReportProgress("ACHIEVEMENT_ID_KILLS_100", 100.0, delegate(bool result) { if (result) Debug.Log("Achievement Success"); });
				}
				if (endlessKilled >= 150)
				{
					Social.ReportProgress("ACHIEVEMENT_ID_KILLS_150", 100.0, delegate(bool result) { if (result) Debug.Log("Achievement Success"); });
				}
				// Updated after saving so that later deaths compare against the new best.
				bestEndlessKilled = endlessKilled;
				bestNew = true;
			}
		}
	}
}
