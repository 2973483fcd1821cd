/*
 * Plays out the turns of three party characters (bard, archer and mage) as coroutines on the
 * board, each started with the board index of the attacker's cell. Each one first checks the web
 * state, then runs either its skill sequence or its normal shot, and ends early once the skill
 * sequence has run. Shots of both kinds search upward from the attacker in steps of 3 through
 * boardState, stop at the first occupied cell, and start enemyHit there after a delay that grows
 * with distance. The coroutines share board state, HP totals and the animation and green-flash
 * flags with the rest of the class; this file only ever sets the Anim flags to true.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour {
	
	// CHARACTER ATTACKS
	
	public virtual IEnumerator bardAttack(int cellIndex){
		
		// If the attacker stands on the cell recorded in webIndex, the record is cleared to 0
		// whether or not the web is active, so a later attack from the same cell goes ahead; with
		// webActive true this turn ends before any sound or effect, e.g. webIndex 13 and cellIndex
		// 13 gives webIndex 0 and no attack.
		if (cellIndex == webIndex) {
			webIndex = 0;
			if(webActive == true)
				yield break;
		}
		
		// The song heals the party instead of shooting; bardHealTurns reads 0 for the whole
		// sequence and only becomes 2 once every heal has been applied.
		if(bardSkill == true){
			bardSkillAnim = true;
			if(audioOn == true) audio.PlayOneShot(bardSongSFX, 0.5f);
			bardHealTurns = 0;
			yield return new WaitForSeconds(0.5f);
			if(audioOn == true) audio.PlayOneShot(bardHealSFX, 0.8f);
			// Cells 12 to 15 are checked in turn, and GetCellState is called for each one before
			// its state is read. A cell holds one state, so at most one of the eight checks
			// matches per cell; with all four cells occupied the green flashes add 4 × 0.1 = 0.4 s
			// after the 0.5 s song delay.
			GetCellState(12);
			if(boardState[12].cellState == GameCellStates.SWORDSMAN)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				swordsmanGreen = true;
				yield return new WaitForSeconds(0.1f);
				swordsmanGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.MONK)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				monkGreen = true;
				yield return new WaitForSeconds(0.1f);
				monkGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.BARD)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				bardGreen = true;
				yield return new WaitForSeconds(0.1f);
				bardGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.ARCHER)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				archerGreen = true;
				yield return new WaitForSeconds(0.1f);
				archerGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.MAGE)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				mageGreen = true;
				yield return new WaitForSeconds(0.1f);
				mageGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.ALCHEMIST)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				alchemistGreen = true;
				yield return new WaitForSeconds(0.1f);
				alchemistGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.WEREWOLF)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				werewolfGreen = true;
				yield return new WaitForSeconds(0.1f);
				werewolfGreen = false;
			}
			if(boardState[12].cellState == GameCellStates.SUMMONER)
			{
				Instantiate(healEffect, new Vector2(-130, -140), Quaternion.identity);
				summonerGreen = true;
				yield return new WaitForSeconds(0.1f);
				summonerGreen = false;
			}

			
			// Cell 13 gets the same check, with its heal effect drawn at (0, -140).
			GetCellState(13);
			if(boardState[13].cellState == GameCellStates.SWORDSMAN)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				swordsmanGreen = true;
				yield return new WaitForSeconds(0.1f);
				swordsmanGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.MONK)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				monkGreen = true;
				yield return new WaitForSeconds(0.1f);
				monkGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.BARD)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				bardGreen = true;
				yield return new WaitForSeconds(0.1f);
				bardGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.ARCHER)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				archerGreen = true;
				yield return new WaitForSeconds(0.1f);
				archerGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.MAGE)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				mageGreen = true;
				yield return new WaitForSeconds(0.1f);
				mageGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.ALCHEMIST)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				alchemistGreen = true;
				yield return new WaitForSeconds(0.1f);
				alchemistGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.WEREWOLF)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				werewolfGreen = true;
				yield return new WaitForSeconds(0.1f);
				werewolfGreen = false;
			}
			if(boardState[13].cellState == GameCellStates.SUMMONER)
			{
				Instantiate(healEffect, new Vector2(0, -140), Quaternion.identity);
				summonerGreen = true;
				yield return new WaitForSeconds(0.1f);
				summonerGreen = false;
			}
			
			
			// Cell 14 gets the same check, with its heal effect drawn at (110, -140).
			GetCellState(14);
			if(boardState[14].cellState == GameCellStates.SWORDSMAN)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				swordsmanGreen = true;
				yield return new WaitForSeconds(0.1f);
				swordsmanGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.MONK)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				monkGreen = true;
				yield return new WaitForSeconds(0.1f);
				monkGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.BARD)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				bardGreen = true;
				yield return new WaitForSeconds(0.1f);
				bardGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.ARCHER)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				archerGreen = true;
				yield return new WaitForSeconds(0.1f);
				archerGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.MAGE)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				mageGreen = true;
				yield return new WaitForSeconds(0.1f);
				mageGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.ALCHEMIST)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				alchemistGreen = true;
				yield return new WaitForSeconds(0.1f);
				alchemistGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.WEREWOLF)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				werewolfGreen = true;
				yield return new WaitForSeconds(0.1f);
				werewolfGreen = false;
			}
			if(boardState[14].cellState == GameCellStates.SUMMONER)
			{
				Instantiate(healEffect, new Vector2(110, -140), Quaternion.identity);
				summonerGreen = true;
				yield return new WaitForSeconds(0.1f);
				summonerGreen = false;
			}
			

			
			// Cell 15 gets the same check, with its heal effect drawn lower, at (0, -270), under
			// cell 13's x position.
			GetCellState(15);
			if(boardState[15].cellState == GameCellStates.SWORDSMAN)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				swordsmanGreen = true;
				yield return new WaitForSeconds(0.1f);
				swordsmanGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.MONK)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				monkGreen = true;
				yield return new WaitForSeconds(0.1f);
				monkGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.BARD)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				bardGreen = true;
				yield return new WaitForSeconds(0.1f);
				bardGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.ARCHER)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				archerGreen = true;
				yield return new WaitForSeconds(0.1f);
				archerGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.MAGE)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				mageGreen = true;
				yield return new WaitForSeconds(0.1f);
				mageGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.ALCHEMIST)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				alchemistGreen = true;
				yield return new WaitForSeconds(0.1f);
				alchemistGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.WEREWOLF)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				werewolfGreen = true;
				yield return new WaitForSeconds(0.1f);
				werewolfGreen = false;
			}
			if(boardState[15].cellState == GameCellStates.SUMMONER)
			{
				Instantiate(healEffect, new Vector2(0, -270), Quaternion.identity);
				summonerGreen = true;
				yield return new WaitForSeconds(0.1f);
				summonerGreen = false;
			}
			
			// A heal stops at the character's max HP: with 95 of 100 HP and a heal of 10, HP
			// becomes 100. Every character is healed whether or not it appears in cells 12 to 15.
			if(swordsmanHP < maxSwordsmanHP) swordsmanHP = Mathf.Min(swordsmanHP + bardHeal, maxSwordsmanHP);
			if(monkHP < maxMonkHP) monkHP = Mathf.Min(monkHP + bardHeal, maxMonkHP);
			if(bardHP < maxBardHP) bardHP = Mathf.Min(bardHP + bardHeal, maxBardHP);
			if(archerHP < maxArcherHP) archerHP = Mathf.Min(archerHP + bardHeal, maxArcherHP);
			if(mageHP < maxMageHP) mageHP = Mathf.Min(mageHP + bardHeal, maxMageHP);
			if(alchemistHP < maxAlchemistHP) alchemistHP = Mathf.Min(alchemistHP + bardHeal, maxAlchemistHP);
			if(werewolfHP < maxWerewolfHP) werewolfHP = Mathf.Min(werewolfHP + bardHeal, maxWerewolfHP);
			if(summonerHP < maxSummonerHP) summonerHP = Mathf.Min(summonerHP + bardHeal, maxSummonerHP);
			// Setting the counter only after all eight HP updates means any code reading
			// bardHealTurns sees 2 only once the heal has been applied.
			bardHealTurns = 2;
			
			// The four note effects use fixed positions, so they appear even for cells that were
			// empty in the scan above.
			Instantiate(greenNotes, new Vector2(-90, -80), Quaternion.identity);
			Instantiate(greenNotes, new Vector2(40, -80), Quaternion.identity);
			Instantiate(greenNotes, new Vector2(170, -80), Quaternion.identity);
			Instantiate(greenNotes, new Vector2(40, -210), Quaternion.identity);
		}
		
		
		
		// bardSkill is not cleared here, so a turn that ran the song ends at this point and never
		// fires the normal shot.
		if(bardSkill == true) yield break;
		bardShootAnim = true;
		
		// BACK ROW ATTACK
		
		if(audioOn == true) audio.PlayOneShot(bardAttackSFX, 0.1f);
		
		// The projectile starts 70 units above the attacker's cell position and is pushed straight
		// up with a force of 35000.
		yield return new WaitForSeconds(0.3f);
			GameCell gameCell = boardState[cellIndex];
			GameCell hi = (GameCell)gameCell.GetComponent(typeof(GameCell));
			GameObject go = Instantiate(bardAttackAnim, new Vector2(hi.posX,hi.posY + 70), Quaternion.identity) as GameObject;
			go.rigidbody2D.AddForce(Vector3.up * 35000);
			// The search for a target looks 3, 6, 9 and 12 cells back in that order. A dragon is
			// passed over only in the nearest cell; farther out any non-empty state stops the
			// search. For cellIndex 13 it checks 10, then 7, then 4, and otherwise falls back to
			// 1. All four lookups are reached in the worst case, so cellIndex must be at least 12
			// for cellIndex - 12 to name a board cell.
			if(boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.DRAGON) {
				yield return new WaitForSeconds(0.1f);
				if(audioOn == true) audio.PlayOneShot(bardEnergySFX, 0.3f);
				// The delay before each hit (0.1, 0.2, 0.35, 0.45 s) grows with the distance the
				// projectile travels; enemyHit runs as its own coroutine, and this one does not
				// wait for it.
				StartCoroutine(enemyHit(cellIndex - 3, bardDamage));
			}
			else if(boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) {
				yield return new WaitForSeconds(0.2f);
				if(audioOn == true) audio.PlayOneShot(bardEnergySFX, 0.3f);
				StartCoroutine(enemyHit(cellIndex - 6, bardDamage));
			}
			else if(boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) {
				yield return new WaitForSeconds(0.35f);
				if(audioOn == true) audio.PlayOneShot(bardEnergySFX, 0.3f);
				StartCoroutine(enemyHit(cellIndex - 9, bardDamage));
			}
			else {
				yield return new WaitForSeconds(0.45f);
				if(audioOn == true) audio.PlayOneShot(bardEnergySFX, 0.3f);
				// When cells 3, 6 and 9 back are all empty, cell 12 back is hit without its state
				// being checked, so enemyHit is started even if that cell is empty.
				StartCoroutine(enemyHit(cellIndex - 12, bardDamage));			
			}
		
		
	}
	
	public virtual IEnumerator archerAttack(int cellIndex){
		
		// Same web rule as the bard: the record is cleared either way and the turn is cancelled
		// only while webActive is set.
		if (cellIndex == webIndex) {
			webIndex = 0;
			if(webActive == true)
				yield break;
		}
		
		// This sound plays before the skill check, so a skill turn plays it together with the
		// skill sound.
		if(audioOn == true) audio.PlayOneShot(archerAttackSFX);
		
		// The skill shot fires a red arrow after a 0.7 s wind-up. It uses the same nearest-target
		// search as the normal shot, but deals archerSkillDamage and draws an impact effect on the
		// target cell.
		if(archerSkill == true)
		{
			archerSkillAnim = true;
			
			if(audioOn == true) audio.PlayOneShot(archerSkillSFX, 0.7f);
			yield return new WaitForSeconds(0.7f);
			GameCell gameCell = boardState[cellIndex];
			GameCell hi = (GameCell)gameCell.GetComponent(typeof(GameCell));
			GameObject go2 = Instantiate(redArrow, new Vector2(hi.posX,hi.posY + 70), Quaternion.identity) as GameObject;
			go2.rigidbody2D.AddForce(Vector3.up * 35000);
				// As in the normal shot, a dragon is skipped only in the nearest cell, and the
				// final branch hits cell cellIndex - 12 without checking whether it is occupied.
				if(boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.DRAGON) {
					yield return new WaitForSeconds(0.1f);
					GameCell gameCell3 = boardState[cellIndex - 3];
					GameCell hi3 = (GameCell)gameCell3.GetComponent(typeof(GameCell));
					// The impact is drawn at the position of the target cell, not the attacker's,
					// by reading posX and posY from the GameCell found at cellIndex - 3.
					Instantiate(kickImpact, new Vector2(hi3.posX,hi3.posY), Quaternion.identity);
					StartCoroutine(enemyHit(cellIndex - 3, archerSkillDamage));
				}
				else if(boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) {
					yield return new WaitForSeconds(0.2f);
					GameCell gameCell3 = boardState[cellIndex - 6];
					GameCell hi3 = (GameCell)gameCell3.GetComponent(typeof(GameCell));
					Instantiate(kickImpact, new Vector2(hi3.posX,hi3.posY), Quaternion.identity);
					StartCoroutine(enemyHit(cellIndex - 6, archerSkillDamage));
				}
				else if(boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) {
					yield return new WaitForSeconds(0.35f);
					GameCell gameCell3 = boardState[cellIndex - 9];
					GameCell hi3 = (GameCell)gameCell3.GetComponent(typeof(GameCell));
					Instantiate(kickImpact, new Vector2(hi3.posX,hi3.posY), Quaternion.identity);
					StartCoroutine(enemyHit(cellIndex - 9, archerSkillDamage));
				}
				else {
					yield return new WaitForSeconds(0.45f);
					GameCell gameCell3 = boardState[cellIndex - 12];
					GameCell hi3 = (GameCell)gameCell3.GetComponent(typeof(GameCell));
					Instantiate(kickImpact, new Vector2(hi3.posX,hi3.posY), Quaternion.identity);
					StartCoroutine(enemyHit(cellIndex - 12, archerSkillDamage));
				}
		}
		// archerSkill stays true after the skill shot, so this ends a skill turn before the normal
		// shot.
		if(archerSkill == true) yield break;
		
		// The normal shot has no hit sound or impact effect; otherwise its timing and search match
		// the bard's shot, with archerDamage.
		archerShootAnim = true;
		
		// BACK ROW ATTACK
		yield return new WaitForSeconds(0.3f);
		// The arrow spawns 70 units above the archer's own cell and is pushed upward with a force
		// of 35000.
		GameCell gameCell2 = boardState[cellIndex];
		GameCell hi2 = (GameCell)gameCell2.GetComponent(typeof(GameCell));
		GameObject go = Instantiate(archerAttackAnim, new Vector2(hi2.posX,hi2.posY + 70), Quaternion.identity) as GameObject;
		go.rigidbody2D.AddForce(Vector3.up * 35000);
		// Hits the first occupied cell 3, 6 or 9 back (a dragon counts only beyond the nearest
		// cell), else cell 12 back unconditionally.
		if(boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.DRAGON) {
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(enemyHit(cellIndex - 3, archerDamage));
		}
		else if(boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) {
			yield return new WaitForSeconds(0.2f);
			StartCoroutine(enemyHit(cellIndex - 6, archerDamage));
		}
		else if(boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) {
			yield return new WaitForSeconds(0.35f);
			StartCoroutine(enemyHit(cellIndex - 9, archerDamage));
		}
		else {
			yield return new WaitForSeconds(0.45f);
			StartCoroutine(enemyHit(cellIndex - 12, archerDamage));			
		}
	}
	
	public virtual IEnumerator mageAttack(int cellIndex){
		
		// Same web rule: cell record cleared to 0, turn cancelled only if webActive.
		if (cellIndex == webIndex) {
			webIndex = 0;
			if(webActive == true)
				yield break;
		}
		
		// The fire skill hits every occupied cell in the column ahead, not just the first one,
		// spacing the four cells 0.1 s apart.
		if(mageSkill == true){
			// mageFireTurns reads 0 during the first 0.1 s wait and is set to 2 only afterwards,
			// together with the attacker's cell in mageFireIndex.
			if(mageFireTurns != 0) mageFireTurns = 0;
			mageSkillAnim = true;
			yield return new WaitForSeconds(0.1f);
			mageFireTurns = 2;
			// mageFireIndex keeps the attacker's index, not a target's, so anything that reads it
			// later can rebuild the column from it with the same -3 steps.
			mageFireIndex = cellIndex;
			if(audioOn == true) audio.PlayOneShot(mageSkillSFX, 0.7f);
			GameCell gameCell = boardState[cellIndex - 3];
			GameCell hi = (GameCell)gameCell.GetComponent(typeof(GameCell));
			yield return new WaitForSeconds(0.1f);
			// Only the nearest cell treats a dragon specially: no flames are drawn there and it is
			// not hit. At 6, 9 and 12 back, flames are always drawn and a dragon there is hit like
			// any other occupied cell.
			if(boardState[cellIndex - 3].cellState != GameCellStates.DRAGON) {
			Instantiate(flameEffect, new Vector2(hi.posX,hi.posY + 40), Quaternion.identity);
			Instantiate(flameSmall, new Vector2(hi.posX,hi.posY + 10), Quaternion.identity);
				// Flames are drawn on empty cells too; enemyHit is started only where the cell is
				// occupied.
				if(boardState[cellIndex - 3].cellState != GameCellStates.EMPTY)
					StartCoroutine(enemyHit(cellIndex - 3, mageSkillDamage));
			}
			
			GameCell gameCell2 = boardState[cellIndex - 6];
			GameCell hi2 = (GameCell)gameCell2.GetComponent(typeof(GameCell));
			yield return new WaitForSeconds(0.1f);
			Instantiate(flameEffect, new Vector2(hi2.posX,hi2.posY + 40), Quaternion.identity);
			// The small flame is drawn 10 units higher for each step away from the mage: offsets
			// 10, 20, 30 and 40 for 3, 6, 9 and 12 cells back.
			Instantiate(flameSmall, new Vector2(hi2.posX,hi2.posY + 20), Quaternion.identity);
			if(boardState[cellIndex - 6].cellState != GameCellStates.EMPTY)
				StartCoroutine(enemyHit(cellIndex - 6, mageSkillDamage));
			
			GameCell gameCell3 = boardState[cellIndex - 9];
			GameCell hi3 = (GameCell)gameCell3.GetComponent(typeof(GameCell));
			yield return new WaitForSeconds(0.1f);
			Instantiate(flameEffect, new Vector2(hi3.posX,hi3.posY + 40), Quaternion.identity);
			Instantiate(flameSmall, new Vector2(hi3.posX,hi3.posY + 30), Quaternion.identity);
			if(boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
				StartCoroutine(enemyHit(cellIndex - 9, mageSkillDamage));
			
			// The skill always reads cellIndex - 12, so it needs cellIndex of at least 12 just as
			// the normal shot does.
			GameCell gameCell4 = boardState[cellIndex - 12];
			GameCell hi4 = (GameCell)gameCell4.GetComponent(typeof(GameCell));
			yield return new WaitForSeconds(0.1f);
			Instantiate(flameEffect, new Vector2(hi4.posX,hi4.posY + 40), Quaternion.identity);
			Instantiate(flameSmall, new Vector2(hi4.posX,hi4.posY + 40), Quaternion.identity);
			if(boardState[cellIndex - 12].cellState != GameCellStates.EMPTY)
				StartCoroutine(enemyHit(cellIndex - 12, mageSkillDamage));
		}
		
		// mageSkill is still true after the fire sequence, so a skill turn ends here without a
		// normal shot.
		if(mageSkill == true) yield break;
		
		// The normal shot matches the archer's: a 0.3 s wait, then a projectile from 70 units
		// above the mage's cell and a search for the nearest target.
		mageShootAnim = true;
		yield return new WaitForSeconds(0.3f);
		GameCell gameCell5 = boardState[cellIndex];
		GameCell hi5 = (GameCell)gameCell5.GetComponent(typeof(GameCell));
		GameObject go = Instantiate(mageAttackAnim, new Vector2(hi5.posX,hi5.posY + 70), Quaternion.identity) as GameObject;
		go.rigidbody2D.AddForce(Vector3.up * 35000);
		// Targets the first occupied cell 3, 6 or 9 back (a dragon is skipped only in the nearest
		// cell), else cell 12 back without a check; each hit deals mageDamage after a delay that
		// grows with distance.
		if(boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.DRAGON) {
			yield return new WaitForSeconds(0.1f);
			StartCoroutine(enemyHit(cellIndex - 3, mageDamage));
		}
		else if(boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) {
			yield return new WaitForSeconds(0.2f);
			StartCoroutine(enemyHit(cellIndex - 6, mageDamage));
		}
		else if(boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) {
			yield return new WaitForSeconds(0.35f);
			StartCoroutine(enemyHit(cellIndex - 9, mageDamage));
		}
		else {
			yield return new WaitForSeconds(0.45f);
			StartCoroutine(enemyHit(cellIndex - 12, mageDamage));			
		}
		// This line runs only after the normal shot's delay has finished, since the skill path has
		// already left the coroutine.
		mageSkill = false;
	}
}
