/*
 * Places a chosen hero on a board cell, runs one combat turn as a timed chain of coroutines,
 * handles the flow after a level ends, and animates two heroes trading cells before the board swap
 * is applied. Spawner reads the one-shot selection flags on DoneButton and uses the first one that
 * is set. turnSequence runs player attacks, the level-end checks, enemy attacks, enemy movement
 * and spawning, with fixed waits in between. potionShop starts potionShopOff2, which either
 * completes a quest (unlocks, stars, achievements) or moves on to the next zone and restarts
 * spawning. SwapLerp reads swapIndex1 and swapIndex2, which must be set before it starts, and
 * calls Swap only after the move animations have begun.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour {

	/// <summary>
	/// Checks the DoneButton flags in a fixed order: swordsman, mage, monk, bard, archer, werewolf,
	/// alchemist, summoner. Only the first flag that is set is used and then cleared, so one call
	/// places one hero. If no flag is set, nothing changes. The matching selectedCharN flag is set
	/// afterwards.
	/// </summary>
	public void Spawner (int cellIndex) {

		if (DoneButton.swordsmanSelected == true) {
			// The flag is cleared before placement, so a second click does not place the same hero
			// again unless the flag is set once more.
			DoneButton.swordsmanSelected = false;
			SetCellState (cellIndex, GameCellStates.SWORDSMAN);
			// SetCellPositionWithIndex is given boardState[cellIndex] only after SetCellState has
			// run on that index.
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);

			// Only cell 15 writes the skill fields, so placing a hero anywhere else leaves
			// skillReserve and skillDescription as they were. The text is built from the current
			// damage value; for example, swordsmanSkillDamage 20 gives "Attacks each enemy for 20
			// HP."
			if (cellIndex == 15) {
				skillReserve = 1;
				// skillLabelColor is set to 1 only in the swordsman and mage branches; the other
				// heroes keep whatever value it already had.
				skillLabelColor = 1;
				skillDescription = "Attacks each enemy for " + swordsmanSkillDamage + " HP."; }

			selectedChar1 = true; }
		else if (DoneButton.mageSelected == true) {
			DoneButton.mageSelected = false;
			SetCellState (cellIndex, GameCellStates.MAGE);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 2;
				skillLabelColor = 1;
				// The multiplication happens before the string concatenation, so a mageSkillDamage
				// of 10 reads "Attacks enemies 30 HP over 3 turns."
				skillDescription = "Attacks enemies " + mageSkillDamage * 3 + " HP over 3 turns."; }
				
			selectedChar2 = true; }
		else if (DoneButton.monkSelected == true) {
			DoneButton.monkSelected = false;
			SetCellState (cellIndex, GameCellStates.MONK);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 3;
				skillDescription = "Knocks enemy back for " + monkSkillDamage + " HP."; }
				
			selectedChar3 = true; }
		else if (DoneButton.bardSelected == true) {
			DoneButton.bardSelected = false;
			SetCellState (cellIndex, GameCellStates.BARD);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 4;
				skillDescription = "Heals allies " + bardHeal * 3 + " HP over 3 turns."; }
				
			selectedChar4 = true; }
		else if (DoneButton.archerSelected == true) {
			DoneButton.archerSelected = false;
			SetCellState (cellIndex, GameCellStates.ARCHER);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 5;
				skillDescription = "Attacks single enemy for " + archerSkillDamage + " HP."; }

			selectedChar5 = true; }
		else if (DoneButton.werewolfSelected == true) {
			DoneButton.werewolfSelected = false;
			SetCellState (cellIndex, GameCellStates.WEREWOLF);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				// The werewolf takes skillReserve 7 and the alchemist takes 6, so the reserve
				// numbers do not follow the order of the branches.
				skillReserve = 7;
				skillDescription = "Attacks all near enemies for " + werewolfSkillDamage + " HP."; }
				
			selectedChar6 = true; }

		else if (DoneButton.alchemistSelected == true) {
			DoneButton.alchemistSelected = false;
			SetCellState (cellIndex, GameCellStates.ALCHEMIST);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 6;
				skillDescription = "Heals allies " + alchemistHeal + " HP."; }

			selectedChar7 = true; }
		else if (DoneButton.summonerSelected == true) {
			DoneButton.summonerSelected = false;
			SetCellState (cellIndex, GameCellStates.SUMMONER);
			SetCellPositionWithIndex (boardState[cellIndex], cellIndex);
			
			if (cellIndex == 15) {
				skillReserve = 8;
				skillDescription = "Attacks an enemy " + summonerSkillDamage * 3 + " HP over 3 turns."; }

			selectedChar8 = true; }
	}

	
	/// <summary>
	/// Has to run as a coroutine. PlayerAttacks is started but not awaited, so the 1.5 s wait is
	/// what gives it time to act before the level checks. A turn that does not end early takes
	/// about 3.0 s in total.
	/// </summary>
	public IEnumerator turnSequence () {
 
		StartCoroutine(PlayerAttacks());

		yield return new WaitForSeconds(1.5f);

		// levelComplete is started, but this method keeps going; the levelKilled check below is
		// what skips the enemy phase.
		if (levelKilled >= levelEnemies || bossDie == true)
			StartCoroutine(levelComplete());

		// In endless mode, every 5 kills resets levelKilled and moves up one wave. When the wave
		// reaches 9 it goes back to 1 and enemyBoost rises from 0 to 1, then from 1 to 2. Example:
		// at wave 8, the fifth kill makes it 9, which resets to 1 with the boost going 0→1. Once
		// enemyBoost is 2, neither branch matches and endlessWave keeps counting past 9.
		if (levelKilled >= 5 && endlessMode == true) {
			levelKilled = 0;
			endlessWave++;

			if (endlessWave >= 9 && enemyBoost == 0) {
				endlessWave = 1;
				enemyBoost = 1; }
			else if (endlessWave >= 9 && enemyBoost == 1) {
				endlessWave = 1;
				enemyBoost = 2; }
		}

		// In endless mode, levelKilled may have just been reset to 0, so the turn carries on. A
		// boss death alone, without enough kills, does not stop the enemy phase.
		if (levelKilled >= levelEnemies)
			yield break;

		// The enemy phase runs attacks, then movement, then spawning, with 0.8 s, 0.2 s and 0.5 s
		// waits so each started coroutine has time before the next step.
		StartCoroutine(enemyAttacks());

		yield return new WaitForSeconds(0.8f);

		enemyMove();

		yield return new WaitForSeconds(0.2f);

		StartCoroutine(SpawnManager());

		yield return new WaitForSeconds(0.5f);

		// At the end of the turn, stuns are cleared. webCheck is reset only while no web is
		// active. The dragon is removed only when its turns have run out and dragonIndex is not
		// zero.
		stunable = false;
		clearStuns = true;

		if (webActive == false)
			webCheck = false;

		if (dragonTurns <= 0 && dragonIndex != 0)
			clearDragon();
	}



	/// <summary>
	/// Zeroes the bard heal, mage fire and dragon turn counters and hides the skill label. It then
	/// starts potionShopOff2 without waiting for it, so showHealth is cleared right away, before
	/// that coroutine's 0.5 s delay.
	/// </summary>
	public void potionShop () {
		bardHealTurns = 0;
		mageFireTurns = 0;
		dragonTurns = 0;
		showSkillLabel = false;

		StartCoroutine(potionShopOff2());

		showHealth = false;
	}

	/// <summary>
	/// After 0.5 s, it turns off the alchemist and the shop flag and turns on every walk animation.
	/// Then it takes one of two branches: quest completion, when levelsCompleted is 2 or the boss
	/// died, or the next zone, when fewer than two levels are done and no boss died. If neither
	/// holds, only the first steps run.
	/// </summary>
	public IEnumerator potionShopOff2 () {

		yield return new WaitForSeconds(0.5f);

		alchemistEnabled = false;
		destroyShop = false;
		monkWalkAnim = true;
		alchemistWalkAnim = true;
		swordsmanWalkAnim = true;
		bardWalkAnim = true;
		archerWalkAnim = true;
		werewolfWalkAnim = true;
		summonerWalkAnim = true;
		mageWalkAnim = true;

		if (levelsCompleted == 2 || bossDie == true) {

			yield return new WaitForSeconds(2);

			// Unlocks are chained. Each one needs levelProgress to equal the step before and
			// zoneControl to match, so they come in order: archer (zone 1), werewolf (zone 3),
			// alchemist (zone 5), summoner (zone 7). The values are saved through PlayerPrefs.
			// charUnlockedInt runs 1, 3, 2, 4 along that chain.
			if (levelProgress == 1 && zoneControl == 1) {
				levelProgress = 2;
				PlayerPrefs.SetInt("LevelProgress", 2);
				PlayerPrefs.SetInt("ArcherUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 1; }
			
			else if (levelProgress == 2 && zoneControl == 3) {
				levelProgress = 3;
				PlayerPrefs.SetInt("LevelProgress", 3);
				PlayerPrefs.SetInt("WerewolfUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 3; }
			
			else if (levelProgress == 3 && zoneControl == 5) {
				levelProgress = 4;
				PlayerPrefs.SetInt("LevelProgress", 4);
				PlayerPrefs.SetInt("AlchemistUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 2; }
			
			else if (levelProgress == 4 && zoneControl == 7) {
				levelProgress = 5;
				PlayerPrefs.SetInt("LevelProgress", 5);
				PlayerPrefs.SetInt("SummonerUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 4; }

			// Each zone has one star for each enemyBoost tier, and the questNstarM flag stops the
			// same star from being given twice. Only the first tier reports an achievement.
			// mapFlag is set to the zone's quest number for tier 0, to 6–9 for tier 1 and to 10–13
			// for tier 2. Example: zone 3 with enemyBoost 1 sets quest2star2 and mapFlag 7.
			if (zoneControl == 1 && enemyBoost == 0 && quest1star1 == 0) {
                quest1star1 = 1;

					// Reporting 100 marks the achievement as complete. The callback only logs on
					// success; a false result is ignored, and the coroutine does not wait for the
					// callback.
					Social.ReportProgress("ACHIEVEMENT_ID_QUEST1", 100.0f, 
				                              (bool result) => {
					if (result) {
						Debug.Log("Achievement Success");
					}
				}); 
                PlayerPrefs.SetInt("Quest1Star1", 1);
                mapFlag = 1;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 1 && enemyBoost == 1 && quest1star2 == 0) {
                quest1star2 = 1;
                PlayerPrefs.SetInt("Quest1Star2", 1);
                mapFlag = 6;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 1 && enemyBoost == 2 && quest1star3 == 0) {
                quest1star3 = 1;
                PlayerPrefs.SetInt("Quest1Star3", 1);
                mapFlag = 10;
                totalStars++;
                starsRemaining++; }

			if (zoneControl == 3 && enemyBoost == 0 && quest2star1 == 0) {
                quest2star1 = 1;
                PlayerPrefs.SetInt("Quest2Star1", 1);

					Social.ReportProgress("ACHIEVEMENT_ID_QUEST2", 100.0f, 
				                              (bool result) => {
                    if (result) {
						Debug.Log("Achievement Success");
					}
				}); 
				mapFlag = 2;

				totalStars++;
	            starsRemaining++; }
            else if (zoneControl == 3 && enemyBoost == 1 && quest2star2 == 0) {
                quest2star2 = 1;
                PlayerPrefs.SetInt("Quest2Star2", 1);
                mapFlag = 7;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 3 && enemyBoost == 2 && quest2star3 == 0) {
                quest2star3 = 1;
                PlayerPrefs.SetInt("Quest2Star3", 1);
                mapFlag = 11;
                totalStars++;
                starsRemaining++; }
			
			if (zoneControl == 5 && enemyBoost == 0 && quest3star1 == 0) {
                quest3star1 = 1;
                PlayerPrefs.SetInt("Quest3Star1", 1);

					Social.ReportProgress("ACHIEVEMENT_ID_QUEST3", 100.0f, 
				                              (bool result) => {
					if (result) {
						Debug.Log("Achievement Success");
					}
				}); 

                mapFlag = 3;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 5 && enemyBoost == 1 && quest3star2 == 0) {
                quest3star2 = 1;
                PlayerPrefs.SetInt("Quest3Star2", 1);
                mapFlag = 8;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 5 && enemyBoost == 2 && quest3star3 == 0) {
                quest3star3 = 1;
                PlayerPrefs.SetInt("Quest3Star3", 1);
                mapFlag = 12;
                totalStars++;
                starsRemaining++; }

			if (zoneControl == 7 && enemyBoost == 0 && quest4star1 == 0) {
                quest4star1 = 1;
                PlayerPrefs.SetInt("Quest4Star1", 1);

					Social.ReportProgress("ACHIEVEMENT_ID_QUEST4", 100.0f, 
				                              (bool result) => {
					if (result) {
						Debug.Log("Achievement Success");
					}
				}); 
                mapFlag = 4;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 7 && enemyBoost == 1 && quest4star2 == 0) {
                quest4star2 = 1;
                PlayerPrefs.SetInt("Quest4Star2", 1);
                mapFlag = 9;
                totalStars++;
                starsRemaining++; }
            else if (zoneControl == 7 && enemyBoost == 2 && quest4star3 == 0) {
                quest4star3 = 1;
                PlayerPrefs.SetInt("Quest4Star3", 1);
                mapFlag = 13;
                totalStars++;
                starsRemaining++; }

			// The same fade, music and celebration steps run after any star check, whether or not
			// a star was given.
			backgroundFade = 3;

			musicFadeOut = true;
			musicFadeIn = false;
			
			yield return new WaitForSeconds(1);
			
			if (audioOn == true)
				audio.PlayOneShot(celebration2SFX, 1.0f);

			// If the boss is still alive, a normal level-complete popup appears. If the boss died,
			// the defeat is saved, mapFlag is set to 5, the game-complete popup is shown at the
			// origin, and after 2 s the music fades back in with the credits song.
			if (bossDie == false)
				Instantiate(levelCompletePop, new Vector2(5, 0), Quaternion.identity);
			else if (bossDie == true) {
				PlayerPrefs.SetInt("BossDefeated", 1);

					Social.ReportProgress("ACHIEVEMENT_ID_BOSS", 100.0f, 
				                              (bool result) => {
					if (result) {
						Debug.Log("Achievement Success");
					}
				}); 

				musicFadeOut = true;
				bossDefeated = true;
				mapFlag = 5;
				Instantiate(gameCompletePop, new Vector2(0, 0), Quaternion.identity);

				yield return new WaitForSeconds(2);

				musicFadeOut = false;
				musicFadeIn = true;

				creditsSong = true; }
		}


		else if (levelsCompleted < 2 && bossDie == false) {

			// Moves to the next zone: it fades the scene and music out, restores every hero's HP
			// to its maximum, stops the walk animations, increments zoneControl, then fades back
			// in. The unlock and star checks above only match zones 1, 3, 5 and 7.
			yield return new WaitForSeconds(2);

			musicFadeIn = false;
			musicFadeOut = true;
			SceneFadeInOut.sceneEnding = true;

			yield return new WaitForSeconds(2);

			backgroundFade = 3;

			yield return new WaitForSeconds(1);

			musicStop = true;

			// All eight heroes are healed to full between zones, whether or not they are on the
			// board.
			swordsmanHP = maxSwordsmanHP;
			monkHP = maxMonkHP;
			archerHP = maxArcherHP;
			bardHP = maxBardHP;
			mageHP = maxMageHP;
			alchemistHP = maxAlchemistHP;
			werewolfHP = maxWerewolfHP;
			summonerHP = maxSummonerHP;
			monkWalkAnim = false;
			alchemistWalkAnim = false;
			swordsmanWalkAnim = false;
			bardWalkAnim = false;
			archerWalkAnim = false;
			werewolfWalkAnim = false;
			summonerWalkAnim = false;
			mageWalkAnim = false;

			// zoneControl goes up by exactly one per pass; levelsCompleted is not changed here.
			zoneControl++;

			// sceneEnding has to be cleared before sceneStarting is set, so SceneFadeInOut does
			// not see both flags at once.
			SceneFadeInOut.sceneEnding = false;
			SceneFadeInOut.sceneStarting = true;

			backgroundFade = 4;

			musicFadeOut = false;

			yield return new WaitForSeconds(1);

			musicChange = true;
			musicFadeIn = true;

			yield return new WaitForSeconds(3);

			// The enemy kill counter is reset before the "enemies approaching" popup and before
			// spawning restarts.
			enemiesKilled = 0;

			yield return new WaitForSeconds(1);

			Instantiate(enemiesApproaching, new Vector2(4.4f, 15), Quaternion.identity);

			yield return new WaitForSeconds(3);

			// SpawnManager is started before the shop UI, skill label, health display and movement
			// are turned back on, so input comes back as enemies begin to arrive.
			StartCoroutine(SpawnManager());

			showSkillLabel = true;
			shopUI = true;
			canMove = true;
			showHealth = true;
		}
	}


	/// <summary>
	/// For each hero type, it checks both swap cells. When one of them holds that hero, the move
	/// component on that cell gets a nextPos for the other index's slot: 12→(-130,-150),
	/// 13→(0,-150), 14→(130,-150), 15→(0,-300). Any other index leaves nextPos unchanged. The
	/// type's Lerp is then called.
	/// </summary>
	public IEnumerator SwapLerp () {

		// The two cells are read before Swap, so every type check below sees the board as it was
		// before the swap.
		GameCell cellOne = boardState [swapIndex1];
		GameCell cellTwo = boardState [swapIndex2];

		if (boardState[swapIndex1].cellState == GameCellStates.SWORDSMAN) {
			swordsmanMove swordsmanCellOne = (swordsmanMove)cellOne.GetComponent(typeof(swordsmanMove));
			
			if (swapIndex2 == 12) {
				swordsmanCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				swordsmanCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				swordsmanCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				swordsmanCellOne.nextPos = new Vector2(0, -300); }

			// Lerp is called through the static SWORDSMAN_MOVE field, not through
			// swordsmanCellOne, which is the component whose nextPos was just set.
			swordsmanMove.SWORDSMAN_MOVE.Lerp(); }

		// The checks are separate ifs, not else-ifs, so when both cells hold heroes each one gets
		// a target. Example: a swordsman at 12 and a monk at 15 get (0,-300) and (-130,-150).
		if (boardState[swapIndex2].cellState == GameCellStates.SWORDSMAN) {	       
      		swordsmanMove swordsmanCellTwo = (swordsmanMove)cellTwo.GetComponent(typeof(swordsmanMove));
			
			if (swapIndex1 == 12) {
				swordsmanCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				swordsmanCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				swordsmanCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				swordsmanCellTwo.nextPos = new Vector2(0, -300); }
			
			swordsmanMove.SWORDSMAN_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.MONK) {
			monkMove monkCellOne = (monkMove)cellOne.GetComponent(typeof(monkMove));
			
			if (swapIndex2 == 12) {
				monkCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				monkCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				monkCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				monkCellOne.nextPos = new Vector2(0, -300); }

			monkMove.MONK_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.MONK) {	       
			monkMove monkCellTwo = (monkMove)cellTwo.GetComponent(typeof(monkMove));
			
			if (swapIndex1 == 12) {
				monkCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				monkCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				monkCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				monkCellTwo.nextPos = new Vector2(0, -300); }
			
			monkMove.MONK_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.ARCHER) {
			archerMove archerCellOne = (archerMove)cellOne.GetComponent(typeof(archerMove));
			
			if (swapIndex2 == 12) {
				archerCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				archerCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				archerCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				archerCellOne.nextPos = new Vector2(0, -300); }

			archerMove.ARCHER_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.ARCHER) {	       
			archerMove archerCellTwo = (archerMove)cellTwo.GetComponent(typeof(archerMove));
			
			if (swapIndex1 == 12) {
				archerCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				archerCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				archerCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				archerCellTwo.nextPos = new Vector2(0, -300); }

			archerMove.ARCHER_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.BARD) {
			bardMove bardCellOne = (bardMove)cellOne.GetComponent(typeof(bardMove));
			
			if (swapIndex2 == 12) {
				bardCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				bardCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				bardCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				bardCellOne.nextPos = new Vector2(0, -300); }

			bardMove.BARD_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.BARD) {	       
			bardMove bardCellTwo = (bardMove)cellTwo.GetComponent(typeof(bardMove));
			
			if (swapIndex1 == 12) {
				bardCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				bardCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				bardCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				bardCellTwo.nextPos = new Vector2(0, -300); }
			
			bardMove.BARD_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.MAGE) {
			mageMove mageCellOne = (mageMove)cellOne.GetComponent(typeof(mageMove));
			
			if (swapIndex2 == 12) {
				mageCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				mageCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				mageCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				mageCellOne.nextPos = new Vector2(0, -300); }

			mageMove.MAGE_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.MAGE) {	       
			mageMove mageCellTwo = (mageMove)cellTwo.GetComponent(typeof(mageMove));
			
			if (swapIndex1 == 12) {
				mageCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				mageCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				mageCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				mageCellTwo.nextPos = new Vector2(0, -300); }

			mageMove.MAGE_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.ALCHEMIST) {
			alchemistMove alchemistCellOne = (alchemistMove)cellOne.GetComponent(typeof(alchemistMove));
			
			if (swapIndex2 == 12) {
				alchemistCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				alchemistCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				alchemistCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				alchemistCellOne.nextPos = new Vector2(0, -300); }

			alchemistMove.ALCHEMIST_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.ALCHEMIST) {	       
			alchemistMove alchemistCellTwo = (alchemistMove)cellTwo.GetComponent(typeof(alchemistMove));
			
			if (swapIndex1 == 12) {
				alchemistCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				alchemistCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				alchemistCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				alchemistCellTwo.nextPos = new Vector2(0, -300); }
			
			alchemistMove.ALCHEMIST_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.WEREWOLF) {
			werewolfMove werewolfCellOne = (werewolfMove)cellOne.GetComponent(typeof(werewolfMove));
			
			if (swapIndex2 == 12) {
				werewolfCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				werewolfCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				werewolfCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				werewolfCellOne.nextPos = new Vector2(0, -300); }

			werewolfMove.WEREWOLF_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.WEREWOLF) {	       
			werewolfMove werewolfCellTwo = (werewolfMove)cellTwo.GetComponent(typeof(werewolfMove));
			
			if (swapIndex1 == 12) {
				werewolfCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				werewolfCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				werewolfCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				werewolfCellTwo.nextPos = new Vector2(0, -300); }
			
			werewolfMove.WEREWOLF_MOVE.Lerp(); }

		if (boardState[swapIndex1].cellState == GameCellStates.SUMMONER) {
			summonerMove summonerCellOne = (summonerMove)cellOne.GetComponent(typeof(summonerMove));
			
			if (swapIndex2 == 12) {
				summonerCellOne.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex2 == 13) {
				summonerCellOne.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex2 == 14) {
				summonerCellOne.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex2 == 15) {
				summonerCellOne.nextPos = new Vector2(0, -300); }

			summonerMove.SUMMONER_MOVE.Lerp(); }

		if (boardState[swapIndex2].cellState == GameCellStates.SUMMONER) {		       
			summonerMove summonerCellTwo = (summonerMove)cellTwo.GetComponent(typeof(summonerMove));
			
			if (swapIndex1 == 12) {
				summonerCellTwo.nextPos = new Vector2(-130, -150); }
			
			else if (swapIndex1 == 13) {
				summonerCellTwo.nextPos = new Vector2(0, -150); }
			
			else if (swapIndex1 == 14) {
				summonerCellTwo.nextPos = new Vector2(130, -150); }
			
			else if (swapIndex1 == 15) {
				summonerCellTwo.nextPos = new Vector2(0, -300); }
			
			summonerMove.SUMMONER_MOVE.Lerp(); }

		// The swap sound plays at 0.7 volume, and only when audio is on.
		if (audioOn == true)
			audio.PlayOneShot(swapSFX, 0.7f);

		// Swap is called only after every move target has been set from the current boardState and
		// 0.2 s have passed.
		yield return new WaitForSeconds(0.2f);
		Swap();
	}
}
