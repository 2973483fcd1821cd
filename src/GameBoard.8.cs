/*
 * Runs the enemy turn and the transitions between turns and levels as Unity coroutines, reading
 * and changing fields this partial class shares, such as boardState, zoneControl, the hero HP
 * values and their damaged flags. enemyHeals waits one second, then heals each non-empty cell
 * among indices 0 to 11. enemyFlame hits cells 12, 13 and 14 in turn, taking damage from whichever
 * hero holds each one. levelComplete, once the level is won, starts enemyHit on cells 0 to 11,
 * shows the completion text and opens potionShop. SpawnManager sets the enemy cap, starts one or
 * two Spawn coroutines, then re-enables input and clears every skill flag.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Random = UnityEngine.Random;

public partial class GameBoard : MonoBehaviour
{
    public virtual IEnumerator enemyHeals()
    {
		yield return new WaitForSeconds(1);
		int i = 0;
		while (i < 12)
		{
			// The value GetCellState returns is ignored here.
			GetCellState(i);
			if(boardState[i].cellState != GameCellStates.EMPTY)
			{
				GameCell enemy = boardState[i];
				GameCell enemyHP = (GameCell) enemy.GetComponent(typeof(GameCell));
				// Heal is a flat 10 up to the max, so health at 95 of a max of 100 ends at 100.
				if(!(enemyHP.health >= enemyHP.maxEnemyHealth))
				{
					enemyHP.health = Mathf.Min(enemyHP.health + 10, enemyHP.maxEnemyHealth);
					// The heal effect is placed 5 units above the healed cell.
					Instantiate(healEffect, new Vector2(enemyHP.posX, enemyHP.posY + 5), Quaternion.identity);
				}
			}
			i++;
		}
    }

    public virtual IEnumerator enemyFlame()
    {
		bool a = true;
		// Damage is 10, or 15 when enemyBoost is at least 1, or 25 in zone 8. The zone check comes
		// last, so enemyBoost 2 in zone 8 still gives 25.
		int flameDamage = 10;
		if(enemyBoost >= 1)
			flameDamage = 15;
		if(zoneControl == 8)
			flameDamage = 25;
		// In zone 8 the cast sound is shadowSwordSFX, and it plays again before each of the next
		// two cells.
		if(audioOn == a && zoneControl != 8)
			audio.PlayOneShot(mageSkillSFX, 0.7f);
		if(audioOn == a && zoneControl == 8)
			audio.PlayOneShot(shadowSwordSFX, 0.4f);
		yield return new WaitForSeconds(0.1f);
		// Cells are hit in the order 12, 13, 14, with 0.3 seconds between them. A cell holding
		// none of the eight hero states matches no branch and takes no damage.
		if(boardState[12].cellState == GameCellStates.SWORDSMAN)
		{
			swordsmanHP -= flameDamage;
			swordsmanDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.MONK)
		{
			monkHP -= flameDamage;
			monkDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.ARCHER)
		{
			archerHP -= flameDamage;
			archerDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.BARD)
		{
			bardHP -= flameDamage;
			bardDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.MAGE)
		{
			mageHP -= flameDamage;
			mageDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.ALCHEMIST)
		{
			alchemistHP -= flameDamage;
			alchemistDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.WEREWOLF)
		{
			werewolfHP -= flameDamage;
			werewolfDamaged = a;
		}
		if(boardState[12].cellState == GameCellStates.SUMMONER)
		{
			summonerHP -= flameDamage;
			summonerDamaged = a;
		}
		yield return new WaitForSeconds(0.3f);
		if(audioOn == a && zoneControl == 8)
			audio.PlayOneShot(shadowSwordSFX, 0.4f);
		if(boardState[13].cellState == GameCellStates.SWORDSMAN)
		{
			swordsmanHP -= flameDamage;
			swordsmanDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.MONK)
		{
			monkHP -= flameDamage;
			monkDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.ARCHER)
		{
			archerHP -= flameDamage;
			archerDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.BARD)
		{
			bardHP -= flameDamage;
			bardDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.MAGE)
		{
			mageHP -= flameDamage;
			mageDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.ALCHEMIST)
		{
			alchemistHP -= flameDamage;
			alchemistDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.WEREWOLF)
		{
			werewolfHP -= flameDamage;
			werewolfDamaged = a;
		}
		if(boardState[13].cellState == GameCellStates.SUMMONER)
		{
			summonerHP -= flameDamage;
			summonerDamaged = a;
		}
		yield return new WaitForSeconds(0.3f);
		if(audioOn == a && zoneControl == 8)
			audio.PlayOneShot(shadowSwordSFX, 0.4f);
		if(boardState[14].cellState == GameCellStates.SWORDSMAN)
		{
			swordsmanHP -= flameDamage;
			swordsmanDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.MONK)
		{
			monkHP -= flameDamage;
			monkDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.ARCHER)
		{
			archerHP -= flameDamage;
			archerDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.BARD)
		{
			bardHP -= flameDamage;
			bardDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.MAGE)
		{
			mageHP -= flameDamage;
			mageDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.ALCHEMIST)
		{
			alchemistHP -= flameDamage;
			alchemistDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.WEREWOLF)
		{
			werewolfHP -= flameDamage;
			werewolfDamaged = a;
		}
		if(boardState[14].cellState == GameCellStates.SUMMONER)
		{
			summonerHP -= flameDamage;
			summonerDamaged = a;
		}
		// The hurt sound plays once at the end, even when no hero was hit.
		if(audioOn == a)
			audio.PlayOneShot(playerHurtSFX, 0.4f);
    }

    public virtual GameCell CreateCell(GameCellStates cellState)
    {
        // Setting the parent transform and parentBoard ties the new cell to this board.
        GameCell cell = cellsFactory.CreateCellWithState(cellState);
        cell.transform.parent = transform;
        cell.parentBoard = this;
        return cell;
    }

    public virtual IEnumerator levelComplete()
    {
		bool a = true;
		// clearStuns is set on every call, even when the level is not finished.
		clearStuns = a;
		// The level ends when the kill count reaches the level's enemy count or the boss has died.
		// Otherwise the coroutine does nothing more.
		if(levelKilled >= levelEnemies || bossDie == a)
		{
	// enemyHit with 999 is started on cells 0 to 11 without waiting for it, and then the 1.5
	// second pause follows.
	for(int i = 0; i < 12; i = 1 + i)
		StartCoroutine(enemyHit(i, 999));
			yield return new WaitForSeconds(1.5f);
			Instantiate(levelCompletedText, new Vector2(4.4f, 15), Quaternion.identity);
			if(audioOn == a)
				audio.PlayOneShot(levelCompleteSFX, 0.6f);
			showSkillLabel = false;
			trapClear = a;
			if(dragonIndex != 0)
				clearDragon();
			yield return new WaitForSeconds(2);
			// trapClear stays true through the 2 second wait. It is reset together with the kill
			// count before the shop opens.
			levelKilled = 0;
			trapClear = false;
			levelsCompleted = levelsCompleted + 1;
			potionShop();
			turns = 0;
		}
    }

    public virtual IEnumerator SpawnManager()
    {
bool a = true;
		// The cap is 3 up to 4 kills and 5 after that. Zone 8 forces 3, and endless mode forces 5
		// last, so endless mode in zone 8 gives 5.
		if(enemiesKilled <= 4 && !(endlessMode))
			totalEnemies = 3;
		if(enemiesKilled >= 5 && !(endlessMode))
			totalEnemies = 5;
		if(zoneControl == 8)
			totalEnemies = 3;
		if(endlessMode == a)
			totalEnemies = 5;
		// When the boss is dead, nothing spawns and the input and skill flags below are left as
		// they are.
		if(bossDie == a)
			yield break;
		int spawnRandom = Random.Range(0, 2);
		// && binds tighter than ||. With a cap of 5 and 2 current enemies there are 3 free slots,
		// so two spawns start 0.2 seconds apart, provided levelKilled is non-zero or endless mode
		// is on.
		if((totalEnemies - currentEnemies) >= 3 && levelKilled != 0 || endlessMode == a && (totalEnemies - currentEnemies) >= 3)
		{
			StartCoroutine(Spawn());
			yield return new WaitForSeconds(0.2f);
			StartCoroutine(Spawn());
		}
        else
			StartCoroutine(Spawn());
		// Input comes back only while the player is alive, but the skill flags are cleared either
		// way.
		if(playerDead != a)
		{
			canMove = true;
			showSkillLabel = true;
		}
		swordsmanSkill = false;
		monkSkill = false;
		bardSkill = false;
		archerSkill = false;
		mageSkill = false;
		alchemistSkill = false;
		werewolfSkill = false;
		summonerSkill = false;
    }
}
