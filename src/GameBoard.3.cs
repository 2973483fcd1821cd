/*
 * Moves heroes between board cells and runs the timed effects that follow a move. Swap exchanges
 * the states in swapIndex1 and swapIndex2, spawns dust at the cells it touches, and refreshes the
 * skill shown for whoever now stands in cell 15. Unless the move is free or part of the tutorial,
 * it then counts a turn and starts turnSequence. After each swap it also starts mageFlameManager
 * and bardHealManager while their turn counters are nonzero, and each of those takes one off its
 * counter. The tutorial coroutines step tutorialPage forward on a tap, gating input through
 * tutorialAcceptTap, tutorialPageTap and canMove.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Uses swapIndex1 and swapIndex2 as the two cells to exchange and resets both to 0 at the end.
	/// It clears the enemy arrow and hides both info panels before the move.
	/// </summary>
	public virtual void  Swap ()
	{
		bool isTrue = true;
		enemyArrowClear = true;
		enemyInfoShow = false;
		playerInfoShow = false;

		// Both states are read before either cell is written. Writing swapIndex1 first would
		// otherwise lose its old state before it could be copied into swapIndex2.
		GetCellState (swapIndex1);
		GameCellStates swapIndex1CellState = boardState [swapIndex1].cellState;
		GetCellState (swapIndex2);
		GameCellStates swapIndex2CellState = boardState [swapIndex2].cellState;
		
		// Cell 15 is checked before the swap, so the flag set belongs to the hero leaving cell 15.
		// Example: swapping an archer in 15 with a mage in 12 sets archerSkill, not mageSkill.
		if (swapIndex1 == 15) {
			
			if (boardState [swapIndex1].cellState == GameCellStates.SWORDSMAN)
				swordsmanSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.MONK)
				monkSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.BARD)
				bardSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.ARCHER)
				archerSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.MAGE)
				mageSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.ALCHEMIST)
				alchemistSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.WEREWOLF)
				werewolfSkill = true;
			if (boardState [swapIndex1].cellState == GameCellStates.SUMMONER)
				summonerSkill = true;
		
		}

		// Same check for when cell 15 is the second index. If both indices are 15, both blocks
		// match the same hero.
		if (swapIndex2 == 15) {
			if (boardState [swapIndex2].cellState == GameCellStates.SWORDSMAN)
				swordsmanSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.MONK)
				monkSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.BARD)
				bardSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.ARCHER)
				archerSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.MAGE)
				mageSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.ALCHEMIST)
				alchemistSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.WEREWOLF)
				werewolfSkill = true;
			if (boardState [swapIndex2].cellState == GameCellStates.SUMMONER)
				summonerSkill = true;
		}

		// Each cell takes the other's saved state and is then passed to SetCellPositionWithIndex
		// with its own index, so each cell is placed by index after taking its new state.
		SetCellState (swapIndex1, swapIndex2CellState);
		SetCellPositionWithIndex (boardState [swapIndex1], swapIndex1);
		SetCellState (swapIndex2, swapIndex1CellState);
		SetCellPositionWithIndex (boardState [swapIndex2], swapIndex2);

		// Each of cells 12 to 15 has its own fixed set of dust spawn points. A swap touching two
		// of them, say 12 and 13, spawns both sets: five puffs plus three.
		if (swapIndex1 == 12 || swapIndex2 == 12) {
			
			Instantiate (dust, new Vector2 (-170, -164), Quaternion.identity);
			Instantiate (dust, new Vector2 (-123.5f, -175), Quaternion.identity);
			Instantiate (dust, new Vector2 (-86.5f, -152.5f), Quaternion.identity);
			
			Instantiate (dust2, new Vector2 (-176.5f, -132.5f), Quaternion.identity);
			Instantiate (dust2, new Vector2 (-66.5f, -142.5f), Quaternion.identity);
		
		}

		if (swapIndex1 == 13 || swapIndex2 == 13) {
			
			Instantiate (dust, new Vector2 (-40, -164), Quaternion.identity);
			Instantiate (dust, new Vector2 (7.5f, -175), Quaternion.identity);
			Instantiate (dust, new Vector2 (44.5f, -152.5f), Quaternion.identity);
			
		}

		if (swapIndex1 == 14 || swapIndex2 == 14) {
			
			Instantiate (dust, new Vector2 (170, -164), Quaternion.identity);
			Instantiate (dust, new Vector2 (123.5f, -175), Quaternion.identity);
			Instantiate (dust, new Vector2 (86.5f, -152.5f), Quaternion.identity);
			
			Instantiate (dust2, new Vector2 (186.5f, -142.5f), Quaternion.identity);
			
		}

		if (swapIndex1 == 15 || swapIndex2 == 15) {
			
			Instantiate (dust, new Vector2 (-40, -314), Quaternion.identity);
			Instantiate (dust, new Vector2 (7.5f, -325), Quaternion.identity);
			Instantiate (dust, new Vector2 (44.5f, -302.5f), Quaternion.identity);
			
		}

		// After the swap, whichever hero now stands in cell 15 decides skillReserve and
		// skillDescription. If cell 15 holds none of the eight heroes, both keep their previous
		// values. Example: a bard with bardHeal 5 gives the text "Heals allies 15 HP over 3
		// turns."
		GetCellState (15);
		if (boardState [15].cellState == GameCellStates.SWORDSMAN) {
			skillReserve = 1;
			skillDescription = "Attacks each enemy for " + swordsmanSkillDamage + " HP.";
		}
		if (boardState [15].cellState == GameCellStates.MONK) {
			skillReserve = 3;
			skillDescription = "Knocks enemy back for " + monkSkillDamage + " HP.";
		}
		if (boardState [15].cellState == GameCellStates.BARD) {
			skillReserve = 4;
			skillDescription = "Heals allies " + (bardHeal * 3) + " HP over 3 turns.";
		}
		if (boardState [15].cellState == GameCellStates.ARCHER) {
			skillReserve = 5;
			skillDescription = "Attacks single enemy for " + archerSkillDamage + " HP.";
		}
		if (boardState [15].cellState == GameCellStates.MAGE) {
			skillReserve = 2;
			skillDescription = "Attacks enemies " + (mageSkillDamage * 3) + " HP over 3 turns.";
		}
		if (boardState [15].cellState == GameCellStates.WEREWOLF) {
			skillReserve = 7;
			skillDescription = "Attacks all near enemies for " + werewolfSkillDamage + " HP.";
		}
		if (boardState [15].cellState == GameCellStates.ALCHEMIST) {
			skillReserve = 6;
			skillDescription = "Heals allies " + alchemistHeal + " HP.";
		}
		if (boardState [15].cellState == GameCellStates.SUMMONER) {
			skillReserve = 8;
			skillDescription = "Attacks an enemy " + (summonerSkillDamage * 3) + " HP over 3 turns.";
		}

		swapIndex1 = 0;
		swapIndex2 = 0;

		// canMove is cleared here and restored just below only for a free swap. For any other
		// swap, other code must set it again before the next move.
		swapping = false;
		canMove = false;

		// Only a normal swap counts as a turn and starts turnSequence. A tutorial swap or a free
		// swap skips both.
		if (!tutorialOn && !freeSwap) {
			turns++;
			StartCoroutine (turnSequence ());
		}

		// A free swap hands control straight back and uses itself up, so the next swap counts as a
		// normal turn unless freeSwap is set again.
		if (freeSwap == isTrue) {
			canMove = true;
			freeSwap = false;
		}

		// Status ticks run after every swap, free and tutorial ones included. StartCoroutine
		// returns at the coroutine's first yield, so these run alongside turnSequence rather than
		// before it.
		if (bardHealTurns != 0)
			StartCoroutine (bardHealManager ());

		if (mageFireTurns != 0)
			StartCoroutine (mageFlameManager ());

		// During the tutorial, the swap itself advances the page.
		if (tutorialOn == isTrue)
			StartCoroutine (TutorialProgress ());
	}

	/// <summary>
	/// Burns four cells in a line, stepping back by 3 from mageFireIndex, 0.1 seconds apart.
	/// Example: mageFireIndex 15 burns cells 12, 9, 6 and 3. mageFireIndex must be at least 12 for
	/// all four indices to be in range.
	/// </summary>
	public virtual IEnumerator mageFlameManager ()
	{
		GameCell gameCell2 = boardState [mageFireIndex - 3];
		GameCell hi2 = gameCell2.GetComponent (typeof(GameCell)) as GameCell;
		yield return new WaitForSeconds (.1f);
		// Only the first cell is checked for DRAGON; a dragon there gets neither flame nor hit.
		// The other three cells always show a flame.
		if (boardState [mageFireIndex - 3].cellState != GameCellStates.DRAGON) {
			Instantiate (flameEffect, new Vector2 (hi2.posX, hi2.posY + 40), Quaternion.identity);
			// Empty cells get a flame but no damage. Each hit runs as its own coroutine, so hits
			// overlap the remaining flames.
			if (boardState [mageFireIndex - 3].cellState != GameCellStates.EMPTY)
				StartCoroutine (enemyHit (mageFireIndex - 3, mageSkillDamage));
		}
		GameCell gameCell3 = boardState [mageFireIndex - 6];
		GameCell hi3 = gameCell3.GetComponent (typeof(GameCell)) as GameCell;
		yield return new WaitForSeconds (.1f);
		Instantiate (flameEffect, new Vector2 (hi3.posX, hi3.posY + 40), Quaternion.identity);
		if (boardState [mageFireIndex - 6].cellState != GameCellStates.EMPTY)
			StartCoroutine (enemyHit (mageFireIndex - 6, mageSkillDamage));
		GameCell gameCell4 = boardState [mageFireIndex - 9];
		GameCell hi4 = gameCell4.GetComponent (typeof(GameCell)) as GameCell;
		yield return new WaitForSeconds (.1f);
		Instantiate (flameEffect, new Vector2 (hi4.posX, hi4.posY + 40), Quaternion.identity);
		if (boardState [mageFireIndex - 9].cellState != GameCellStates.EMPTY)
			StartCoroutine (enemyHit (mageFireIndex - 9, mageSkillDamage));
		GameCell gameCell5 = boardState [mageFireIndex - 12];
		GameCell hi5 = gameCell5.GetComponent (typeof(GameCell)) as GameCell;
		yield return new WaitForSeconds (.1f);
		Instantiate (flameEffect, new Vector2 (hi5.posX, hi5.posY + 40), Quaternion.identity);
		if (boardState [mageFireIndex - 12].cellState != GameCellStates.EMPTY)
			StartCoroutine (enemyHit (mageFireIndex - 12, mageSkillDamage));
		// Each call burns one turn of the effect. Swap starts this coroutine only while
		// mageFireTurns is nonzero, so the flames end when the count reaches 0; a second call
		// still running when it gets there leaves it at 0.
		if (mageFireTurns > 0)
			mageFireTurns--;
	}

	/// <summary>
	/// Plays the heal sound, then for cells 12 to 15 in order spawns a heal effect at that cell's
	/// fixed spot and tints the hero there green for 0.1 seconds. Cells holding none of the eight
	/// heroes add no delay, so the flashes take 0 to 0.4 seconds before any HP is applied.
	/// </summary>
	public virtual IEnumerator bardHealManager ()
	{
		bool isTrue = true;

		if (audioOn == isTrue)
			audio.PlayOneShot (bardHealSFX, .8f);

		// Each cell's state is refreshed with GetCellState before its checks, the same way Swap
		// does before reading a cell.
		GetCellState (12);
		if (boardState [12].cellState == GameCellStates.SWORDSMAN) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			swordsmanGreen = true;
			yield return new WaitForSeconds (.1f);
			swordsmanGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.MONK) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			monkGreen = true;
			yield return new WaitForSeconds (.1f);
			monkGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.BARD) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			bardGreen = true;
			yield return new WaitForSeconds (.1f);
			bardGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.ARCHER) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			archerGreen = true;
			yield return new WaitForSeconds (.1f);
			archerGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.MAGE) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			mageGreen = true;
			yield return new WaitForSeconds (.1f);
			mageGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.ALCHEMIST) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			alchemistGreen = true;
			yield return new WaitForSeconds (.1f);
			alchemistGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.WEREWOLF) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			werewolfGreen = true;
			yield return new WaitForSeconds (.1f);
			werewolfGreen = false;
		}
		if (boardState [12].cellState == GameCellStates.SUMMONER) {
			Instantiate (healEffect, new Vector2 (-130, -140), Quaternion.identity);
			summonerGreen = true;
			yield return new WaitForSeconds (.1f);
			summonerGreen = false;
		}

		GetCellState (13);
		if (boardState [13].cellState == GameCellStates.SWORDSMAN) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			swordsmanGreen = true;
			yield return new WaitForSeconds (.1f);
			swordsmanGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.MONK) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			monkGreen = true;
			yield return new WaitForSeconds (.1f);
			monkGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.BARD) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			bardGreen = true;
			yield return new WaitForSeconds (.1f);
			bardGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.ARCHER) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			archerGreen = true;
			yield return new WaitForSeconds (.1f);
			archerGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.MAGE) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			mageGreen = true;
			yield return new WaitForSeconds (.1f);
			mageGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.ALCHEMIST) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			alchemistGreen = true;
			yield return new WaitForSeconds (.1f);
			alchemistGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.WEREWOLF) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			werewolfGreen = true;
			yield return new WaitForSeconds (.1f);
			werewolfGreen = false;
		}
		if (boardState [13].cellState == GameCellStates.SUMMONER) {
			Instantiate (healEffect, new Vector2 (0, -140), Quaternion.identity);
			summonerGreen = true;
			yield return new WaitForSeconds (.1f);
			summonerGreen = false;
		}

		GetCellState (14);
		if (boardState [14].cellState == GameCellStates.SWORDSMAN) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			swordsmanGreen = true;
			yield return new WaitForSeconds (.1f);
			swordsmanGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.MONK) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			monkGreen = true;
			yield return new WaitForSeconds (.1f);
			monkGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.BARD) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			bardGreen = true;
			yield return new WaitForSeconds (.1f);
			bardGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.ARCHER) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			archerGreen = true;
			yield return new WaitForSeconds (.1f);
			archerGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.MAGE) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			mageGreen = true;
			yield return new WaitForSeconds (.1f);
			mageGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.ALCHEMIST) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			alchemistGreen = true;
			yield return new WaitForSeconds (.1f);
			alchemistGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.WEREWOLF) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			werewolfGreen = true;
			yield return new WaitForSeconds (.1f);
			werewolfGreen = false;
		}
		if (boardState [14].cellState == GameCellStates.SUMMONER) {
			Instantiate (healEffect, new Vector2 (110, -140), Quaternion.identity);
			summonerGreen = true;
			yield return new WaitForSeconds (.1f);
			summonerGreen = false;
		}

		// Cell 15 uses a lower spawn spot than cells 12 to 14, which share one height.
		GetCellState (15);
		if (boardState [15].cellState == GameCellStates.SWORDSMAN) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			swordsmanGreen = true;
			yield return new WaitForSeconds (.1f);
			swordsmanGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.MONK) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			monkGreen = true;
			yield return new WaitForSeconds (.1f);
			monkGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.BARD) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			bardGreen = true;
			yield return new WaitForSeconds (.1f);
			bardGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.ARCHER) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			archerGreen = true;
			yield return new WaitForSeconds (.1f);
			archerGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.MAGE) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			mageGreen = true;
			yield return new WaitForSeconds (.1f);
			mageGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.ALCHEMIST) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			alchemistGreen = true;
			yield return new WaitForSeconds (.1f);
			alchemistGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.WEREWOLF) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			werewolfGreen = true;
			yield return new WaitForSeconds (.1f);
			werewolfGreen = false;
		}
		if (boardState [15].cellState == GameCellStates.SUMMONER) {
			Instantiate (healEffect, new Vector2 (0, -270), Quaternion.identity);
			summonerGreen = true;
			yield return new WaitForSeconds (.1f);
			summonerGreen = false;
		}

		// A hero below max gets bardHeal up to its max. Example: max 100, HP 98, heal 5 gives
		// 100. Heroes not on the board are healed too.
		if (swordsmanHP < maxSwordsmanHP)
			swordsmanHP = Mathf.Min(swordsmanHP + bardHeal, maxSwordsmanHP);
		if (monkHP < maxMonkHP)
			monkHP = Mathf.Min(monkHP + bardHeal, maxMonkHP);
		if (bardHP < maxBardHP)
			bardHP = Mathf.Min(bardHP + bardHeal, maxBardHP);
		if (archerHP < maxArcherHP)
			archerHP = Mathf.Min(archerHP + bardHeal, maxArcherHP);
		if (mageHP < maxMageHP)
			mageHP = Mathf.Min(mageHP + bardHeal, maxMageHP);
		if (alchemistHP < maxAlchemistHP)
			alchemistHP = Mathf.Min(alchemistHP + bardHeal, maxAlchemistHP);
		if (werewolfHP < maxWerewolfHP)
			werewolfHP = Mathf.Min(werewolfHP + bardHeal, maxWerewolfHP);
		if (summonerHP < maxSummonerHP)
			summonerHP = Mathf.Min(summonerHP + bardHeal, maxSummonerHP);

		// One tick per call. Swap only starts this while bardHealTurns is nonzero; a second call
		// still running when it reaches 0 leaves it at 0.
		if (bardHealTurns > 0)
			bardHealTurns--;
	}

	/// <summary>
	/// Handles a tap on a tutorial page. tutorialAcceptTap is cleared before the 0.1 second wait,
	/// so further taps are ignored until TutorialProgress sets it again once the next page is
	/// shown.
	/// </summary>
	public virtual IEnumerator tutorialProgressHolder ()
	{
		bool isTrue = true;
		if (!tutorialAcceptTap)
			yield break;
		if (audioOn == isTrue)
			audio.PlayOneShot (rockyTapSFX, 1);
		tutorialAcceptTap = false;
		yield return new WaitForSeconds (.1f);
		StartCoroutine (TutorialProgress ());
	}

	/// <summary>
	/// Runs the current page's action, advances tutorialPage by one and sets up the next page.
	/// tutorialOn is false while the page's action runs and is set true again just before the page
	/// number advances.
	/// </summary>
	public virtual IEnumerator TutorialProgress ()
	{
		bool isTrue = true;
		tutorialPageTap = false;
		// Page 3 adds a flat 15 HP to the swordsman with the same sound, effect and green flash
		// the bard heal uses, then waits one second.
		if (tutorialPage == 3) {
			if (audioOn == isTrue)
				audio.PlayOneShot (bardHealSFX, .8f);
			Instantiate (healEffect, new Vector2 (0, -260), Quaternion.identity);
			swordsmanHP = swordsmanHP + 15;
			swordsmanGreen = true;
			yield return new WaitForSeconds (.1f);
			swordsmanGreen = false;
			yield return new WaitForSeconds (1);
		}
		tutorialOn = false;
		// Page 5 starts a player attack and hides the tutorial; the second page 5 block below
		// shows it again 1.8 seconds later. Page 8 sets swordsmanSkill and rockyExit, plays the
		// exit sound and attacks after one second.
		if (tutorialPage == 5) {
			tutorialHide = true;
			StartCoroutine (PlayerAttacks ());
		}
		if (tutorialPage == 8) {
			tutorialHide = true;
			swordsmanSkill = true;
			rockyExit = true;
			if (audioOn == isTrue)
				audio.PlayOneShot (rockyExitSFX, .5f);
			yield return new WaitForSeconds (1);
			StartCoroutine (PlayerAttacks ());
			showSkillLabel = false;
		}
		if (tutorialPage == 5) {
			yield return new WaitForSeconds (1.8f);
			tutorialHide = false;
		}
		// The text sound plays only while tutorialPage is 7 or lower before the increment, so
		// pages 8 onward advance without it.
		yield return new WaitForSeconds (.8f);
		if (tutorialPage <= 7 && audioOn == isTrue)
			audio.PlayOneShot (rockyTextSFX, .5f);
		tutorialOn = true;
		tutorialPage++;
		// Reaching page 9 ends the sequence. TutorialStart is started, and no new page, page tap
		// or accepted tap is set up, so tutorialAcceptTap stays false.
		if (tutorialPage == 9) {
			showSkillLabel = false;
			StartCoroutine (TutorialStart ());
		}
		if (tutorialPage == 9)
			yield break;
		// Spawns the next page, then after 0.5 seconds allows page taps.
		Instantiate (howToPlay, new Vector2 (2.2f, 310), Quaternion.identity);
		yield return new WaitForSeconds (.5f);
		tutorialPageTap = true;

		// These settings follow the new page number. Example: moving from page 3 to 4 enables
		// canMove, so the player can make the swap that advances the page through Swap. Every page
		// other than 4 and 8 locks movement.
		if (tutorialPage == 2)
			showHealth = true;
		if (tutorialPage == 4 || tutorialPage == 8)
			canMove = true;
		if (tutorialPage != 4 && tutorialPage != 8)
			canMove = false;

		if (tutorialPage == 7 || tutorialPage == 8)
			showSkillLabel = true;
		if (tutorialPage == 9)
			showSkillLabel = false;

		// tutorialProgressHolder accepts taps again only after the new page and its settings are
		// in place.
		tutorialAcceptTap = true;
	}
}
