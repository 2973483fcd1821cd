/*
 * Runs the player's side of a combat round as Unity coroutines that share the board array and many
 * per-character fields. PlayerAttacks sets the order: an optional dragon attack, then skill-ready
 * characters in cells 13 and 14, then ordinary attacks from cells 12, 13 and 14 spaced by short
 * waits, and last a heal for whoever stands in cell 15. Each attack coroutine checks the web
 * target, reads its character's skill flag and damages cells at lower indices through enemyHit.
 * Attacks are launched with StartCoroutine and not awaited, so their animations overlap and the
 * waits only stagger their starts. The per-round flags char13attacked, char14attacked and
 * webActive are cleared only when PlayerAttacks runs to its end.
 */
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Its own waits total 0.6 seconds, 0.9 when a skill fired from cell 13 or 14, plus 0.1 seconds
	/// for each heal given in cell 15, so whoever starts it sees the round close only after that
	/// time.
	/// </summary>
	public virtual System.Collections.IEnumerator  PlayerAttacks () {
		// attack is a constant true, so each test of the form flag == attack below just asks
		// whether that flag is set.
		bool attack = true;
		clearStuns = false;
		
		// A zero dragonIndex or zero dragonTurns skips the dragon; when it runs it is started
		// first and not awaited, so it plays alongside the player's attacks.
		if(dragonIndex != 0 && dragonTurns != 0){
			dragShootAnim = true;
			StartCoroutine(dragonAttack(dragonIndex));
		}
		
		// First pass: cells 13 and 14 get an early turn, but only for a character whose skill flag
		// is set. Setting char13attacked keeps the ordinary pass further down from launching the
		// same character a second time this round.
		GetCellState(13);
		if (boardState[13].cellState == GameCellStates.SWORDSMAN && swordsmanSkill == attack){
			StartCoroutine(swordsmanAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.MONK && monkSkill == attack){
			StartCoroutine(monkAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.BARD && bardSkill == attack){ 
			StartCoroutine(bardAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.ARCHER && archerSkill == attack){
			StartCoroutine(archerAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.MAGE && mageSkill == attack){
			StartCoroutine(mageAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.ALCHEMIST && alchemistSkill == attack){
			StartCoroutine(alchemistAttack(13));
			char13attacked = true;
		}
		if (boardState[13].cellState == GameCellStates.WEREWOLF && werewolfSkill == attack){
			StartCoroutine(werewolfAttack(13));
			char13attacked = true;
		}
		
		if (boardState[13].cellState == GameCellStates.SUMMONER && summonerSkill == attack){
			StartCoroutine(summonerAttack(13));
			char13attacked = true;
		}
		
		// Same skill check for cell 14, recorded in char14attacked.
		GetCellState(14);
		if (boardState[14].cellState == GameCellStates.SWORDSMAN && swordsmanSkill == attack){
			StartCoroutine(swordsmanAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.MONK && monkSkill == attack){
			StartCoroutine(monkAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.BARD && bardSkill == attack){ 
			StartCoroutine(bardAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.ARCHER && archerSkill == attack){
			StartCoroutine(archerAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.MAGE && mageSkill == attack){
			StartCoroutine(mageAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.ALCHEMIST && alchemistSkill == attack){
			StartCoroutine(alchemistAttack(14));
			char14attacked = true;
		}
		if (boardState[14].cellState == GameCellStates.WEREWOLF && werewolfSkill == attack){
			StartCoroutine(werewolfAttack(14));
			char14attacked = true;
		}
		
		if (boardState[14].cellState == GameCellStates.SUMMONER && summonerSkill == attack){
			StartCoroutine(summonerAttack(14));
			char14attacked = true;
		}
		
		// The extra 0.3 second pause is taken only when a skill fired in the first pass, which
		// gives that skill a head start before cell 12 acts; with no skills the round goes
		// straight on to cell 12.
		if (char13attacked == attack || char14attacked == attack){yield return new WaitForSeconds(0.3f);}
		
		// Cell 12 has no skill pass of its own: any character there attacks in this slot, and its
		// attack coroutine chooses between skill and ordinary strike from its own flag.
		GetCellState(12);
		if (boardState[12].cellState == GameCellStates.SWORDSMAN){StartCoroutine(swordsmanAttack(12));}
		if (boardState[12].cellState == GameCellStates.MONK){StartCoroutine(monkAttack(12));}
		if (boardState[12].cellState == GameCellStates.BARD){StartCoroutine(bardAttack(12));}
		if (boardState[12].cellState == GameCellStates.ARCHER){StartCoroutine(archerAttack(12));}
		if (boardState[12].cellState == GameCellStates.MAGE){StartCoroutine(mageAttack(12));}
		if (boardState[12].cellState == GameCellStates.ALCHEMIST){StartCoroutine(alchemistAttack(12));}
		if (boardState[12].cellState == GameCellStates.WEREWOLF){StartCoroutine(werewolfAttack(12));}
		if (boardState[12].cellState == GameCellStates.SUMMONER){StartCoroutine(summonerAttack(12));}
		
		yield return new WaitForSeconds(0.2f);

		
		GetCellState(13);
		// A character at 13 that already fired its skill is skipped; otherwise it attacks now, 0.2
		// seconds after cell 12.
		if (!char13attacked){
		if (boardState[13].cellState == GameCellStates.SWORDSMAN){StartCoroutine(swordsmanAttack(13));}
		if (boardState[13].cellState == GameCellStates.MONK){StartCoroutine(monkAttack(13));}
		if (boardState[13].cellState == GameCellStates.BARD){StartCoroutine(bardAttack(13));}
		if (boardState[13].cellState == GameCellStates.ARCHER){StartCoroutine(archerAttack(13));}
		if (boardState[13].cellState == GameCellStates.MAGE){StartCoroutine(mageAttack(13));}
		if (boardState[13].cellState == GameCellStates.ALCHEMIST){StartCoroutine(alchemistAttack(13));}
		if (boardState[13].cellState == GameCellStates.WEREWOLF){StartCoroutine(werewolfAttack(13));}
		if (boardState[13].cellState == GameCellStates.SUMMONER){StartCoroutine(summonerAttack(13));}
		}
		
		yield return new WaitForSeconds(0.2f);

		GetCellState(14);
		// Likewise for cell 14, another 0.2 seconds later, skipped if it acted in the first pass.
		if (!char14attacked){
		if (boardState[14].cellState == GameCellStates.SWORDSMAN){StartCoroutine(swordsmanAttack(14));}
		if (boardState[14].cellState == GameCellStates.MONK){StartCoroutine(monkAttack(14));}
		if (boardState[14].cellState == GameCellStates.BARD){StartCoroutine(bardAttack(14));}
		if (boardState[14].cellState == GameCellStates.ARCHER){StartCoroutine(archerAttack(14));}
		if (boardState[14].cellState == GameCellStates.MAGE){StartCoroutine(mageAttack(14));}
		if (boardState[14].cellState == GameCellStates.ALCHEMIST){StartCoroutine(alchemistAttack(14));}
		if  (boardState[14].cellState == GameCellStates.WEREWOLF){StartCoroutine(werewolfAttack(14));}
		if (boardState[14].cellState == GameCellStates.SUMMONER){StartCoroutine(summonerAttack(14));}
		}
		
		yield return new WaitForSeconds(0.2f);
		
		// Cell 15 does not attack. The character standing there gains regularHeal when its HP is
		// below its maximum; for example HP 5 of 10 with regularHeal 3 becomes 8. Every type uses
		// the bard heal sound, and the effect appears at the fixed point (0,-250), not at the
		// cell's position.
		GetCellState(15);
		if (boardState[15].cellState == GameCellStates.SWORDSMAN && swordsmanHP < maxSwordsmanHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			swordsmanHP += regularHeal;
			// The Green flag is raised for 0.1 seconds and then lowered, and this pause also
			// delays the end of the round.
			swordsmanGreen = true;
			yield return new WaitForSeconds(0.1f);
			swordsmanGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.MONK && monkHP < maxMonkHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			monkHP += regularHeal;
			monkGreen = true;
			yield return new WaitForSeconds(0.1f);
			monkGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.BARD && bardHP < maxBardHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			bardHP += regularHeal;
			bardGreen = true;
			yield return new WaitForSeconds(0.1f);
			bardGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.ARCHER && archerHP < maxArcherHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			archerHP += regularHeal;
			archerGreen = true;
			yield return new WaitForSeconds(0.1f);
			archerGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.MAGE && mageHP < maxMageHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			mageHP += regularHeal;
			mageGreen = true;
			yield return new WaitForSeconds(0.1f);
			mageGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.ALCHEMIST && alchemistHP < maxAlchemistHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			alchemistHP += regularHeal;
			alchemistGreen = true;
			yield return new WaitForSeconds(0.1f);
			alchemistGreen = false;
		}
		if (boardState[15].cellState == GameCellStates.WEREWOLF && werewolfHP < maxWerewolfHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			werewolfHP += regularHeal;
			werewolfGreen = true;
			yield return new WaitForSeconds(0.1f);
			werewolfGreen = false;
		}
		
		if (boardState[15].cellState == GameCellStates.SUMMONER && summonerHP < maxSummonerHP){
			if (audioOn == attack){audio.PlayOneShot(bardHealSFX,0.8f);}
			Instantiate(healEffect, new Vector2(0,-250),Quaternion.identity);
			summonerHP += regularHeal;
			summonerGreen = true;
			yield return new WaitForSeconds(0.1f);
			summonerGreen = false;
		}
		// These resets come last, so a web active during this round stays in force until all
		// player attacks have started, and both attacked flags begin false on the next call; if
		// this coroutine is stopped early they stay set.
		char13attacked = false;
		char14attacked = false;
		webActive = false;
	}
	
	/// <summary>
	/// Strikes cells at lower indices from cellIndex in steps of 3: the skill reaches four cells
	/// and the ordinary attack two. The skill path indexes cellIndex-12, so it needs cellIndex of
	/// at least 12 or boardState would be read below index zero.
	/// </summary>
	public virtual System.Collections.IEnumerator  swordsmanAttack (int cellIndex) {
		bool attack = true;
		
		// An attack from the web's cell always clears webIndex to 0. It is cancelled outright only
		// while webActive is set; with webActive false the attack goes ahead but the web target is
		// still used up.
		if (cellIndex == webIndex){
			webIndex = 0;
			if (webActive == attack)yield break;
		}
		if (swordsmanSkill == attack){
			if (audioOn == attack){audio.PlayOneShot(swordsmanSkillSFX,0.3f);}
			
			swordsmanSkillAnim = true;
			yield return new WaitForSeconds(0.2f);
			
			// The side sweeps start together with the centre one and are not awaited. From 13 the
			// centre hits 10, 7, 4 and 1, quake2 hits 9, 6, 3 and 0, and quake3 hits 11, 8, 5 and
			// 2, so cells 0 to 11 are all struck; from 12 only quake3 runs and from 14 only
			// quake2, because quake2 reaches cellIndex-13, which is below zero from 12.
			if(cellIndex == 13 || cellIndex == 14){StartCoroutine(quake2(cellIndex));}
			if(cellIndex == 12 || cellIndex == 13){StartCoroutine(quake3(cellIndex));}
			
			var cellObjectFive = boardState[cellIndex-3];
			GameCell cellNowFive = cellObjectFive.GetComponent<GameCell>();
			
			if(audioOn == attack){audio.PlayOneShot(swordsmanBladeSFX, 0.3f);}
			yield return new WaitForSeconds (0.1f);
			
			// Only the nearest cell is spared when it holds a DRAGON, getting neither effect nor
			// hit; the three farther cells get the effect always and a hit whenever they are not
			// empty.
			if (boardState[cellIndex-3].cellState != GameCellStates.DRAGON){
				// The effect sits offset by (5,20) from the cell's stored position, the same
				// offset used by every sweep.
				Instantiate(quakeEffect, new Vector2(cellNowFive.posX+5,cellNowFive.posY+20),Quaternion.identity);
				if (boardState[cellIndex-3].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-3,swordsmanSkillDamage));}
			}
			
			var cellObjectSix = boardState[cellIndex-6];
			GameCell cellNowSix = cellObjectSix.GetComponent<GameCell>();
			
			if(audioOn == attack){audio.PlayOneShot(swordsmanBladeSFX, 0.3f);}
			yield return new WaitForSeconds (0.1f);
			Instantiate(quakeEffect, new Vector2(cellNowSix.posX+5,cellNowSix.posY+20),Quaternion.identity);
			if (boardState[cellIndex-6].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-6,swordsmanSkillDamage));}
			
			var cellObjectSeven = boardState[cellIndex-9];
			GameCell cellNowSeven = cellObjectSeven.GetComponent<GameCell>();
			
			if(audioOn == attack){audio.PlayOneShot(swordsmanBladeSFX, 0.3f);}
			yield return new WaitForSeconds (0.1f);
			Instantiate(quakeEffect, new Vector2(cellNowSeven.posX+5,cellNowSeven.posY+20),Quaternion.identity);
			if (boardState[cellIndex-9].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-9,swordsmanSkillDamage));}
			
			var cellObjectEight = boardState[cellIndex-12];
			GameCell cellNowEight = cellObjectEight.GetComponent<GameCell>();
			
			if(audioOn == attack){audio.PlayOneShot(swordsmanBladeSFX, 0.3f);}
			yield return new WaitForSeconds (0.1f);
			Instantiate(quakeEffect, new Vector2(cellNowEight.posX+5,cellNowEight.posY+20),Quaternion.identity);
			if (boardState[cellIndex-12].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-12,swordsmanSkillDamage));}
			
		}
		// The flag is read again after the skill's waits, so the ordinary strike below runs only
		// when the skill flag is off at this point.
		if (swordsmanSkill == attack){yield break;}
		swordsmanShootAnim = true;
		if (audioOn == attack){audio.PlayOneShot(swordsmanAttackSFX, 0.2f);}
		yield return new WaitForSeconds(0.3f);
		
		var cellObjectThree = boardState[cellIndex-3];
		GameCell cellNow = cellObjectThree.GetComponent<GameCell>();
		var cellObjectFour = boardState[cellIndex-6];
		GameCell cellNowTwo = cellObjectFour.GetComponent<GameCell>();
		
		// The ordinary strike reaches two cells: the nearest, skipped when empty or a DRAGON, and
		// the one beyond it, skipped only when empty.
		if (boardState[cellIndex-3].cellState != GameCellStates.EMPTY && boardState[cellIndex-3].cellState != GameCellStates.DRAGON){StartCoroutine(enemyHit(cellIndex-3,swordsmanDamage));}
		if (boardState[cellIndex-6].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-6,swordsmanDamage));}
		
		swordsmanSkill = false;	
	}
	
	/// <summary>
	/// Side sweep over offsets 4, 7, 10 and 13 below cellIndex, 0.1 seconds apart, at
	/// swordsmanSkillDamage. From 14 this hits 10, 7, 4 and 1. It needs cellIndex of at least 13,
	/// and as in the centre sweep only the first cell is spared for a DRAGON.
	/// </summary>
	public virtual System.Collections.IEnumerator  quake2 (int cellIndex) {
		
		var cellObjectNine = boardState[cellIndex-4];
		GameCell cellNowNine = cellObjectNine.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		
			if (boardState[cellIndex-4].cellState != GameCellStates.DRAGON){
				Instantiate(quakeEffect, new Vector2(cellNowNine.posX+5,cellNowNine.posY+20),Quaternion.identity);
				if (boardState[cellIndex-4].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-4,swordsmanSkillDamage));}
			}
			
		var cellObjectTen = boardState[cellIndex-7];
		GameCell cellNowTen = cellObjectTen.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowTen.posX+5,cellNowTen.posY+20),Quaternion.identity);
		if (boardState[cellIndex-7].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-7,swordsmanSkillDamage));}
		
		var cellObjectEleven = boardState[cellIndex-10];
		GameCell cellNowEleven = cellObjectEleven.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowEleven.posX+5,cellNowEleven.posY+20),Quaternion.identity);
		if (boardState[cellIndex-10].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-10,swordsmanSkillDamage));}
		
		var cellObjectTwelve = boardState[cellIndex-13];
		GameCell cellNowTwelve = cellObjectTwelve.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowTwelve.posX+5,cellNowTwelve.posY+20),Quaternion.identity);
		if (boardState[cellIndex-13].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-13,swordsmanSkillDamage));}
	}
	
	/// <summary>
	/// Side sweep over offsets 2, 5, 8 and 11 below cellIndex, 0.1 seconds apart, at
	/// swordsmanSkillDamage. From 12 this hits 10, 7, 4 and 1; only the first cell is spared for a
	/// DRAGON.
	/// </summary>
	public virtual System.Collections.IEnumerator  quake3 (int cellIndex) {
		
		var cellObjectFive = boardState[cellIndex-2];
		GameCell cellNowFive = cellObjectFive.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		
		if (boardState[cellIndex-2].cellState != GameCellStates.DRAGON){
			Instantiate(quakeEffect, new Vector2(cellNowFive.posX+5,cellNowFive.posY+20),Quaternion.identity);
			if (boardState[cellIndex-2].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-2,swordsmanSkillDamage));}
		}
			
		var cellObjectSix = boardState[cellIndex-5];
		GameCell cellNowSix = cellObjectSix.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowSix.posX+5,cellNowSix.posY+20),Quaternion.identity);
		if (boardState[cellIndex-5].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-5,swordsmanSkillDamage));}
		
		var cellObjectSeven = boardState[cellIndex-8];
		GameCell cellNowSeven = cellObjectSeven.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowSeven.posX+5,cellNowSeven.posY+20),Quaternion.identity);
		if (boardState[cellIndex-8].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-8,swordsmanSkillDamage));}
		
		var cellObjectEight = boardState[cellIndex-11];
		GameCell cellNowEight = cellObjectEight.GetComponent<GameCell>();
		yield return new WaitForSeconds (0.1f);
		Instantiate(quakeEffect, new Vector2(cellNowEight.posX+5,cellNowEight.posY+20),Quaternion.identity);
		if (boardState[cellIndex-11].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-11,swordsmanSkillDamage));}
	}
	
	/// <summary>
	/// Acts only on the single cell three below cellIndex. With monkSkill set it kicks through
	/// monkKick and sets stunable; otherwise it deals monkDamage through enemyHit. A DRAGON in that
	/// cell ends either path before any effect or damage.
	/// </summary>
	public virtual System.Collections.IEnumerator  monkAttack (int cellIndex) {
		bool attack = true;
		
		// Same web rule as the swordsman: the target is cleared, and the attack is cancelled only
		// while webActive is set.
		if (cellIndex == webIndex){
			webIndex = 0;
			if (webActive == attack)yield break;
		}
		
		if (monkSkill == attack){
		stunable = true;
		monkSkillAnim = true;	
			
		// The sound is chosen before the 0.2 second wait: the plain kick when the target is empty
		// or a dragon, the hit kick in every other case.
		if(boardState[cellIndex-3].cellState == GameCellStates.EMPTY || boardState[cellIndex-3].cellState == GameCellStates.DRAGON){if (audioOn == attack){audio.PlayOneShot(monkKickSFX, 0.5f);}}
		else if(boardState[cellIndex-3].cellState != GameCellStates.EMPTY || boardState[cellIndex-3].cellState != GameCellStates.DRAGON){if (audioOn == attack){audio.PlayOneShot(monkKickHitSFX, 0.5f);}}
		
		yield return new WaitForSeconds(0.2f);	
		// The target is checked again after the wait, so the outcome follows the cell as it stands
		// then, not the state used to pick the sound.
		if(boardState[cellIndex-3].cellState == GameCellStates.DRAGON){yield break;}
		if (boardState[cellIndex-3].cellState != GameCellStates.EMPTY){
			var cellObject = boardState[cellIndex-3];
			GameCell cellNowKick = cellObject.GetComponent<GameCell>();
			// The impact effect is offset by (-10,-35) from the target's stored position, then
			// monkKick handles the kicked cell.
			Instantiate(kickImpact, new Vector2(cellNowKick.posX-10,cellNowKick.posY-35),Quaternion.identity);
			StartCoroutine(monkKick(cellIndex-3));
		}
		}
		// The skill path ends here; the ordinary strike runs only when monkSkill is off at this
		// point.
		if (monkSkill == attack){yield break;}
		// Unlike the swordsman's ordinary strike, a DRAGON here blocks the monk's strike before
		// the animation and sound start.
		if (boardState[cellIndex-3].cellState == GameCellStates.DRAGON){yield break;}
		monkShootAnim = true;
		if (audioOn == attack){audio.PlayOneShot(monkAttackSFX, 0.4f);}
		yield return new WaitForSeconds(0.2f);
		
		var cellObjectThree = boardState[cellIndex-3];
		GameCell cellNow = cellObjectThree.GetComponent<GameCell>();
		
		// enemyHit is started only for an occupied cell; with an empty target the animation and
		// sound still play but no damage is dealt.
		if (boardState[cellIndex-3].cellState != GameCellStates.EMPTY){StartCoroutine(enemyHit(cellIndex-3,monkDamage));}

		
	}	
}
