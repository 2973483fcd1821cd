using UnityEngine; 
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour {

	IEnumerator levelComplete() {
		musicFadeOut = true;
		yield return new WaitForSeconds (2);
		if (tutorialOn == true) {
			Instantiate (tutorialCompleteText, new Vector2 (4.4f, 15), Quaternion.identity);
			audio.PlayOneShot (levelCompleteSFX, 0.5F);
			backgroundFade2 = 0;
			yield return new WaitForSeconds (3);
			musicChange = true;
			yield return new WaitForSeconds (2);
			musicFadeOut = false;
			musicFadeIn = true; 
			Instantiate (enemiesApproaching, new Vector2 (4.4f, 15), Quaternion.identity); 
			yield return new WaitForSeconds (4);

			// Tutorial skill flags are cleared before the real roster spawns.
			swordsmanSkill = false;
			monkSkill = false;
			archerSkill = false;
			bardSkill = false;
			StartCoroutine(Spawn());
			tutorialOn = false;
			// Saved so the tutorial is not shown again on the next launch.
			PlayerPrefs.SetInt ("TutorialComplete", 1);
			yield return new WaitForSeconds (0.5f);

			tutorialUIShow = false;
			showSkillLabel = true;
			shopUI = true;
			canMove = true;

		} else if (levelsCompleted != 2 && bossDie != true) {
			// A hero unlocks only when the saved progress step matches the zone just won. Each win
			// therefore moves levelProgress forward by at most one step, and the step is saved
			// with PlayerPrefs so it survives a restart. charUnlockedInt keeps its own numbering,
			// which does not follow the order of unlocks.
			if (levelProgress == 1 && zoneControl == 1) {	//Archer Unlock
				levelProgress = 2;
				PlayerPrefs.SetInt ("LevelProgress", 2);
				PlayerPrefs.SetInt ("ArcherUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 1;
			} else if (levelProgress == 2 && zoneControl == 3) {	//Werewolf Unlock
				levelProgress = 3;
				PlayerPrefs.SetInt ("LevelProgress", 3);
				PlayerPrefs.SetInt ("WerewolfUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 3;
			} else if (levelProgress == 3 && zoneControl == 5) {	//Alchemist Unlock
				levelProgress = 4;
				PlayerPrefs.SetInt ("LevelProgress", 4);
				PlayerPrefs.SetInt ("AlchemistUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 2;
			} else if (levelProgress == 4 && zoneControl == 7) {	//Summoner Unlock
				levelProgress = 5;
				PlayerPrefs.SetInt ("LevelProgress", 5);
				PlayerPrefs.SetInt ("SummonerUnlocked", 1);
				charUnlocked = true;
				charUnlockedInt = 4;
			}

			//Upload Quest Leaderboard Data
			if (zoneControl == 1 && enemyBoost == 0 && quest1star1 == 0) {
				quest1star1 = 1;
				Social.ReportProgress("ACHIEVEMENT_ID_QUEST1", 100.00f, result => { 
				});
				PlayerPrefs.SetInt ("Quest1Star1", 1);
				mapFlag = 1;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 1 && enemyBoost == 1 && quest1star2 == 0) {
				quest1star2 = 1;
				PlayerPrefs.SetInt("Quest1Star2", 1);
				mapFlag = 6;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 1 && enemyBoost == 2 && quest1star3 == 0) {
				quest1star3 = 1;
				PlayerPrefs.SetInt("Quest1Star3", 1);
				mapFlag = 10;
				totalStars++;
				starsRemaining++;
			} if (zoneControl == 3 && enemyBoost == 0 && quest2star1 == 0) {
				quest2star1 = 1;
				PlayerPrefs.SetInt("Quest2Star1", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_QUEST2", 100.00f, result => { 
				});
				mapFlag = 2;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 3 && enemyBoost == 1 && quest2star2 == 0) {
				quest2star2 = 1;
				PlayerPrefs.SetInt("Quest2Star2", 1);
				mapFlag = 7;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 3 && enemyBoost == 2 && quest2star3 == 0) {
				quest2star3 = 1;
				PlayerPrefs.SetInt("Quest2Star3", 1);
				mapFlag = 11;
				totalStars++;
				starsRemaining++;
			} if (zoneControl == 5 && enemyBoost == 0 && quest3star1 == 0) {
				quest3star1 = 1;
				PlayerPrefs.SetInt("Quest3Star1", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_QUEST3", 100.00f, result => { 
				});
				mapFlag = 3;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 5 && enemyBoost == 1 && quest3star2 == 0) {
				quest3star2 = 1;
				PlayerPrefs.SetInt("Quest3Star2", 1);
				mapFlag = 8;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 5 && enemyBoost == 2 && quest3star3 == 0) {
				quest3star3 = 1;
				PlayerPrefs.SetInt("Quest3Star3", 1);
				mapFlag = 12;
				totalStars++;
				starsRemaining++;
			} if (zoneControl == 7 && enemyBoost == 0 && quest4star1 == 0) {
				quest4star1 = 1;
				PlayerPrefs.SetInt("Quest4Star1", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_QUEST4", 100.00f, result => { 
				});
				mapFlag = 4;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 7 && enemyBoost == 1 && quest4star2 == 0) {
				quest4star2 = 1;
				PlayerPrefs.SetInt("Quest4Star2", 1);
				mapFlag = 9;
				totalStars++;
				starsRemaining++;
			} else if (zoneControl == 7 && enemyBoost == 2 && quest4star3 == 0) {
				quest4star3 = 1;
				PlayerPrefs.SetInt("Quest4Star3", 1);
				mapFlag = 13;
				totalStars++;
				starsRemaining++;
			}

			// Level-complete fade and celebration sound play after the star and unlock state has
			// already been saved.
			backgroundFade = 3;
			musicFadeOut = true;
			musicFadeIn = false;
			yield return new WaitForSeconds (1);

			if (audioOn == true) {
				audio.PlayOneShot (celebration2SFX, 1F);
			}
			if (bossDie == false) {
				Instantiate (levelCompletePop, new Vector2 (5, 0), Quaternion.identity);
			} else if (bossDie == true) {
				PlayerPrefs.SetInt ("BossDefeated", 1);
				Social.ReportProgress("ACHIEVEMENT_ID_BOSS", 100.00f, result => { 
				});
				musicFadeOut = true;
				bossDefeated = true;
				mapFlag = 5;
				Instantiate (gameCompletePop, new Vector2 (0, 0), Quaternion.identity);
				yield return new WaitForSeconds (2);
				musicFadeOut = false;
				musicFadeIn = true;
				creditsSong = true;
			}
				
		} else if (levelsCompleted >= 2 || bossDie == true) {

		} else {

			yield return new WaitForSeconds (2);
			musicFadeIn = false;
			musicFadeOut = true;
			SceneFadeInOut.sceneEnding = true;

			yield return new WaitForSeconds (2);
			backgroundFade = 3;
			yield return new WaitForSeconds (1);

			musicStop = true;
			// Every hero's HP is restored to its maximum before the next zone, including heroes
			// that were not on the board.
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

			// Advances to the next zone. The quest and unlock checks above read this value on the
			// next win.
			zoneControl = zoneControl + 1;
			SceneFadeInOut.sceneEnding = false;
			SceneFadeInOut.sceneStarting = true;
			backgroundFade = 4;
			musicFadeOut = false;
			yield return new WaitForSeconds (1);
			musicChange = true;
			musicFadeIn = true;
			yield return new WaitForSeconds (3);
			// The kill count is reset after the scene fade-in and before the new wave is
			// announced, so leftover kills from the previous zone do not carry over.
			enemiesKilled = 0;
			yield return new WaitForSeconds (1);
			Instantiate (enemiesApproaching, new Vector2 (4.4f, 15), Quaternion.identity); 
			yield return new WaitForSeconds (3);

			// Player input and the UI are turned on only after spawning has started, so the player
			// cannot act on an empty board.
			StartCoroutine (SpawnManager ());
			showSkillLabel = true;
			shopUI = true;
			canMove = true;
			showHealth = true;
		}
	}

	IEnumerator PlayerAttacks() {
		StartCoroutine (playerAttack ());
		yield return new WaitForSeconds (1.5f);

		// Finishing off the last enemy and killing the boss both start the level-complete
		// sequence. This check runs before the endless-wave counters below change, so it sees the
		// kill count that the attack just produced.
		if (levelKilled >= levelEnemies || bossDie == true) {
			StartCoroutine (levelComplete ());
		}

		// In endless mode every 5 kills is one wave. levelKilled goes back to 0, so it counts
		// kills within the current wave.
		if (levelKilled >= 5 && endlessMode == true) {
			levelKilled = 0;
			endlessWave = endlessWave + 1;
		}

		// After wave 9, the wave count returns to 1 and the enemy boost rises by one step. The
		// boost stops at 2. Once enemyBoost is 2, neither branch matches and endlessWave keeps
		// climbing. Example: wave 9 at boost 0 becomes wave 1 at boost 1.
		if (endlessWave >= 9 && enemyBoost == 0) {
			endlessWave = 1;
			enemyBoost = 1;
		} else if (endlessWave >= 9 && enemyBoost == 1) {
			endlessWave = 1;
			enemyBoost = 2;
		}

		// The enemy turn runs only while enemies remain. The waits space out attack, move and
		// spawn so each coroutine can start its animation before the next one begins.
		if (levelKilled < levelEnemies) {
			StartCoroutine (enemyAttacks ());
			yield return new WaitForSeconds (0.8f);
			StartCoroutine (enemyMove ());
			yield return new WaitForSeconds (0.2f);
			StartCoroutine (SpawnManager ());
			yield return new WaitForSeconds (0.5f);
			stunable = false;
			clearStuns = true;
			if (webActive == false) {
				webCheck = false;
			}

			// A dragon is removed only when its turn count is used up and dragonIndex is nonzero.
			if (dragonTurns <= 0 && dragonIndex != 0) {
				clearDragon ();
			}
		}
	}

	/// <summary>
	/// Places the starting heroes on eight board cells. The cells are GameObjects whose names are
	/// the consecutive numbers spawnIndex through spawnIndex+7. If any of those names is missing,
	/// Find returns null and the GetComponent call that follows throws.
	/// </summary>
	IEnumerator Spawn(){		//Random Spawn
		alchemistEnabled = false;
		destroyShop = false;
		// Walk animations stay on for half a second before the heroes appear and half a second
		// after, so they look like they are walking in.
		monkWalkAnim = true;
		alchemistWalkAnim = true;
		swordsmanWalkAnim = true;
		bardWalkAnim = true;
		archerWalkAnim = true;
		werewolfWalkAnim = true;
		summonerWalkAnim = true;
		mageWalkAnim = true;
		yield return new WaitForSeconds(0.5f);
		var gameObject0 = GameObject.Find(spawnIndex.ToString()) as GameObject;
		GameCell gameCell0 = gameObject0.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject1 = GameObject.Find((spawnIndex+1).ToString()) as GameObject;
		GameCell gameCell1 = gameObject1.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject2 = GameObject.Find((spawnIndex+2).ToString()) as GameObject;
		GameCell gameCell2 = gameObject2.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject3 = GameObject.Find((spawnIndex+3).ToString()) as GameObject;
		GameCell gameCell3 = gameObject3.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject4 = GameObject.Find((spawnIndex+4).ToString()) as GameObject;
		GameCell gameCell4 = gameObject4.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject5 = GameObject.Find((spawnIndex+5).ToString()) as GameObject;
		GameCell gameCell5 = gameObject5.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject6 = GameObject.Find((spawnIndex+6).ToString()) as GameObject;
		GameCell gameCell6 = gameObject6.GetComponent(typeof(GameCell)) as GameCell;
		var gameObject7 = GameObject.Find((spawnIndex+7).ToString()) as GameObject;
		GameCell gameCell7 = gameObject7.GetComponent(typeof(GameCell)) as GameCell;

		// The roster depends on levelsCompleted. The value 2 has no case here, so for 2 the cells
		// are looked up but no hero is added or shown. For 4 and above, each of the eight slots
		// gets a different hero.
		if (levelsCompleted == 0) {
			var swordsmanMove = gameObject0.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var swordsmanMove1 = gameObject1.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove = gameObject2.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var monkMove1 = gameObject3.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var archerMove = gameObject4.AddComponent(typeof(archerMove)) as archerMove;		//Archer
			var archerMove1 = gameObject5.AddComponent(typeof(archerMove)) as archerMove;		//Archer
			var bardMove = gameObject6.AddComponent(typeof(bardMove)) as bardMove;		//Bard
			var bardMove1 = gameObject7.AddComponent(typeof(bardMove)) as bardMove;		//Bard

			// Each cell's player renderer is turned on only after its hero component is added.
			gameCell0.player.renderer.enabled = true;
			gameCell1.player.renderer.enabled = true;
			gameCell2.player.renderer.enabled = true;
			gameCell3.player.renderer.enabled = true;
			gameCell4.player.renderer.enabled = true;
			gameCell5.player.renderer.enabled = true;
			gameCell6.player.renderer.enabled = true;
			gameCell7.player.renderer.enabled = true;
		} else if (levelsCompleted == 1) {
			var swordsmanMove0 = gameObject0.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove0 = gameObject1.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var archerMove0 = gameObject2.AddComponent(typeof(archerMove)) as archerMove;		//Archer
			var mageMove0 = gameObject3.AddComponent(typeof(mageMove)) as mageMove;		//Mage
			var bardMove0 = gameObject4.AddComponent(typeof(bardMove)) as bardMove;		//Bard
			var swordsmanMove3 = gameObject5.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove3 = gameObject6.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var archerMove3 = gameObject7.AddComponent(typeof(archerMove)) as archerMove;		//Archer

			gameCell0.player.renderer.enabled = true;
			gameCell1.player.renderer.enabled = true;
			gameCell2.player.renderer.enabled = true;
			gameCell3.player.renderer.enabled = true;
			gameCell4.player.renderer.enabled = true;
			gameCell5.player.renderer.enabled = true;
			gameCell6.player.renderer.enabled = true;
			gameCell7.player.renderer.enabled = true;
		} else if (levelsCompleted == 3) {
			var swordsmanMove6 = gameObject0.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove6 = gameObject1.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var archerMove6 = gameObject2.AddComponent(typeof(archerMove)) as archerMove;		//Archer
			var mageMove3 = gameObject3.AddComponent(typeof(mageMove)) as mageMove;		//Mage
			var bardMove6 = gameObject4.AddComponent(typeof(bardMove)) as bardMove;		//Bard
			var werewolfMove = gameObject5.AddComponent(typeof(werewolfMove)) as werewolfMove;		//Werewolf
			var swordsmanMove11 = gameObject6.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove11 = gameObject7.AddComponent(typeof(monkMove)) as monkMove;		//Monk

			gameCell0.player.renderer.enabled = true;
			gameCell1.player.renderer.enabled = true;
			gameCell2.player.renderer.enabled = true;
			gameCell3.player.renderer.enabled = true;
			gameCell4.player.renderer.enabled = true;
			gameCell5.player.renderer.enabled = true;
			gameCell6.player.renderer.enabled = true;
			gameCell7.player.renderer.enabled = true;
		} else if (levelsCompleted >= 4) {
			var swordsmanMove10 = gameObject0.AddComponent(typeof(swordsmanMove)) as swordsmanMove;		//Swordsman
			var monkMove10 = gameObject1.AddComponent(typeof(monkMove)) as monkMove;		//Monk
			var archerMove10 = gameObject2.AddComponent(typeof(archerMove)) as archerMove;		//Archer
			var mageMove6 = gameObject3.AddComponent(typeof(mageMove)) as mageMove;		//Mage
			var bardMove10 = gameObject4.AddComponent(typeof(bardMove)) as bardMove;		//Bard
			var alchemistMove = gameObject5.AddComponent(typeof(alchemistMove)) as alchemistMove;		//Alchemist
			var werewolfMove0 = gameObject6.AddComponent(typeof(werewolfMove)) as werewolfMove;		//Werewolf
			var summonerMove = gameObject7.AddComponent(typeof(summonerMove)) as summonerMove;		//Summoner

			gameCell0.player.renderer.enabled = true;
			gameCell1.player.renderer.enabled = true;
			gameCell2.player.renderer.enabled = true;
			gameCell3.player.renderer.enabled = true;
			gameCell4.player.renderer.enabled = true;
			gameCell5.player.renderer.enabled = true;
			gameCell6.player.renderer.enabled = true;
			gameCell7.player.renderer.enabled = true;
		}
		// Cleared here too, so any path that spawns heroes also leaves tutorial mode.
		tutorialOn = false;
		yield return new WaitForSeconds(0.5f);
		monkWalkAnim = false;
		alchemistWalkAnim = false;
		swordsmanWalkAnim = false;
		bardWalkAnim = false;
		archerWalkAnim = false;
		werewolfWalkAnim = false;
		summonerWalkAnim = false;
		mageWalkAnim = false;
		showSkillLabel = true;
	}
}
