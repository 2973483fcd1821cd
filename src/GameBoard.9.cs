/*
 * Runs as a Unity coroutine that puts enemies onto a twelve-cell board held in boardState. A lane
 * is the set of cells that share the same index mod 3, so each lane has four cells. On turn zero
 * it drops a fixed trio of enemies for the current zone, choosing one of two layouts at random. On
 * later turns it adds at most one enemy per call. It first tallies empty cells per lane and each
 * enemy kind, stops at the totalEnemies cap, then picks a kind the zone or endless wave lacks and
 * an empty cell from 0 to 8. Every placement calls spawnImpact, waits 0.2 seconds, then calls
 * SetCellState and SetCellPositionWithIndex on the same cell.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Has to be started as a coroutine, because it does its work between WaitForSeconds yields. A
	/// single call does either the opening trio or one later spawn, never both, because of the
	/// turns == 0 exit that follows the opening blocks.
	/// </summary>
	public virtual IEnumerator Spawn()
	{
		// Holds the layout choice for the opening trio, and is only assigned inside the turn-zero
		// branches.
		int startingSpawn;
		// a is always true, so comparing endlessMode with a is the same as testing endlessMode
		// itself.
		bool a = true;
		
		// && binds tighter than ||, so this reads as (turns == 0 and zone 0) or (turns == 0 and
		// endless mode). It is first in the chain, so endless mode opens with the zone 0 trios
		// whatever zoneControl holds, for example 5.
		if(turns == 0 && zoneControl == 0 || turns == 0 && endlessMode == a)
		{
			// Random.Range with int arguments excludes the upper bound, so this yields 0 or 1, and
			// exactly one of the two layouts below runs.
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				// The impact starts on the cell before the wait, so the three enemies of a trio
				// appear 0.2 seconds apart, about 0.6 seconds for the whole trio.
				this.spawnImpact(6);
				yield return new WaitForSeconds(0.2f);
				// The state is written only after the wait, so the cell still holds its previous
				// state while the impact plays.
				this.SetCellState(6, GameCellStates.FROG);
				this.SetCellPositionWithIndex(boardState[6], 6);
				
				this.spawnImpact(4);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(4, GameCellStates.BIRD);
				this.SetCellPositionWithIndex(boardState[4], 4);
				
				this.spawnImpact(8);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(8, GameCellStates.WOLF2);
				this.SetCellPositionWithIndex(boardState[8], 8);
			}
			// The second layout uses cells 3, 7 and 5 instead of 6, 4 and 8.
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.PIG);
				this.SetCellPositionWithIndex(boardState[3], 3);

				this.spawnImpact(7);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(7, GameCellStates.FROG);
				this.SetCellPositionWithIndex(boardState[7], 7);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.BIRD);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}	
		}
		else if(turns == 0 && zoneControl == 1)
		{
			// Each zone's trios use only kinds from the four that zone's later spawns choose from.
			// When zoneControl alone selects the block below and all three are still on the board
			// at the next spawn, the missing-kind rule picks the fourth kind.
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(6);
				yield return new WaitForSeconds(0.2f);
				// From zone 2 onward, both layouts use cells 3, 1 and 5; only zones 0 and 1 use
				// other cells.
				this.SetCellState(6, GameCellStates.SPIDER);
				this.SetCellPositionWithIndex(boardState[6], 6);
				
				this.spawnImpact(4);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(4, GameCellStates.SPIRIT);
				this.SetCellPositionWithIndex(boardState[4], 4);
				
				this.spawnImpact(8);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(8, GameCellStates.FROG2);
				this.SetCellPositionWithIndex(boardState[8], 8);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.FROG2);
				this.SetCellPositionWithIndex(boardState[3], 3);

				this.spawnImpact(7);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(7, GameCellStates.TURTLER);
				this.SetCellPositionWithIndex(boardState[7], 7);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.SPIRIT);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 2)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.SKELETONA);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				// Both zone 2 layouts put GOLEM in cell 1; only the side cells 3 and 5 differ
				// between them.
				this.SetCellState(1, GameCellStates.GOLEM);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.TURTLE);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.TURTLE);
				this.SetCellPositionWithIndex(boardState[3], 3);

				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.GOLEM);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.CRAB);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 3)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.SKELETON);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.GOLEM2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.FLAME);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.GOLEM2);
				this.SetCellPositionWithIndex(boardState[3], 3);

				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.FLAME);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.BOMB);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 4)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.ENEMYMAGE);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.ENEMYMAGE2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.KNIGHT);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.PIG2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.KNIGHT);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.ENEMYMAGE);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 5)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.SKELETON2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				// Both zone 5 layouts put BAT in cell 1, as zone 2 does with GOLEM.
				this.SetCellState(1, GameCellStates.BAT);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.WOLF);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.WOLF);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.BAT);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.SPIRIT2);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 6)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.BAT2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.SPIDER2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.CRAB2);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.CRAB2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.BAT2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.BIRD2);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 7)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.BOMB2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.FLAME2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.KNIGHT2);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.KNIGHT2);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.SKELETONA2);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.BOMB2);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		else if(turns == 0 && zoneControl == 8)
		{
			startingSpawn = Random.Range(0, 2);
			if(startingSpawn == 0)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.SHADOWWOLF);
				this.SetCellPositionWithIndex(boardState[3], 3);
				
				this.spawnImpact(1);
				// Zone 8 is the only opening that plays a sound. The teleport clip starts at
				// volume 0.6 together with the impact on cell 1, before the wait, and only while
				// audioOn is set.
				if(audioOn == true)
					audio.PlayOneShot(bossTeleportSFX, 0.6f);
				yield return new WaitForSeconds(0.2f);
				// SHADOWBOSS goes into cell 1 in both zone 8 layouts. It is not among the states
				// tallied below, so it never adds to enemies in later calls.
				this.SetCellState(1, GameCellStates.SHADOWBOSS);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.SHADOWBAT);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
			if(startingSpawn == 1)
			{
				this.spawnImpact(3);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(3, GameCellStates.SHADOWBAT);
				this.SetCellPositionWithIndex(boardState[3], 3);

				this.spawnImpact(1);
				if(audioOn == true)
					audio.PlayOneShot(bossTeleportSFX, 0.6f);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(1, GameCellStates.SHADOWBOSS);
				this.SetCellPositionWithIndex(boardState[1], 1);
				
				this.spawnImpact(5);
				yield return new WaitForSeconds(0.2f);
				this.SetCellState(5, GameCellStates.SHADOWWOLF);
				this.SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		// Ends the call after the opening on turn zero, and on any later turn outside endless mode
		// until levelKilled reaches 1. Example: turns 3, endlessMode false and levelKilled 0 stop
		// here, while levelKilled 1 goes on to the tallies.
		if((levelKilled < 1&&!endlessMode)||turns == 0)
			yield break;
		
		// The per-kind tallies feed the missing-kind choice, lane1 to lane3 count empty cells per
		// lane, and enemies sums all tallied kinds for the cap check.
		int emptyBoard = 0, lane1 = 0, lane2 = 0, lane3 = 0, enemies = 0, birds = 0, birds2 = 0, crabs = 0, crabs2 = 0, skeletons = 0, skeletons2 = 0, 
			frogs = 0, frogs2 = 0, archers = 0, archers2 = 0, axefoxes = 0, shieldfoxes = 0, redmages = 0, whitemages = 0, knights = 0, 
			flames = 0, flames2 = 0, wolves = 0, wolves2 = 0, bombs = 0, bombs2 = 0, bats = 0, bats2 = 0, spiders = 0, 
			spiders2 = 0, spirits = 0, spirits2 = 0, knights2 = 0, golems = 0, golems2 = 0, pigs = 0, pigs2 = 0, shadowwolves = 0, shadowbats = 0;
			
		// Walks all twelve cells, including 9 to 11, so a lane reaches 4 only when every one of
		// its cells is EMPTY. A cell holds a single state, so it adds to at most one kind tally.
		for (var i = 0; i < 12; i++)
		{
			// GetCellState is called for each index before boardState[i] is read, and its return
			// value is not used here.
			GetCellState(i);
			if(boardState[i].cellState == GameCellStates.EMPTY)
			{
				emptyBoard++;
				// lane1 covers cells 0, 3, 6 and 9; lane2 covers 1, 4, 7 and 10; lane3 covers 2,
				// 5, 8 and 11.
				if(i == 0 || i == 3 || i == 6 || i == 9)
					lane1++;
				if(i == 1 || i == 4 || i == 7 || i == 10)
					lane2++;
				if(i == 2 || i == 5 || i == 8 || i == 11)
					lane3++;
			}
			// Each tallied kind also adds one to enemies. A non-empty state with no matching if,
			// such as SHADOWBOSS, adds to neither.
			if(boardState[i].cellState == GameCellStates.CRAB)
			{
				crabs++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.CRAB2)
			{
				crabs2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BIRD)
			{
				birds++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BIRD2)
			{
				birds2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SKELETONA)
			{
				archers++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SKELETONA2)
			{
				archers2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.TURTLER)
			{
				axefoxes++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.TURTLE)
			{
				shieldfoxes++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.FROG)
			{
				frogs++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.FROG2)
			{
				frogs2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.ENEMYMAGE)
			{
				redmages++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SKELETON)
			{
				skeletons++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SKELETON2)
			{
				skeletons2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.ENEMYMAGE2)
			{
				whitemages++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.KNIGHT)
			{
				knights++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.KNIGHT2)
			{
				knights2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.FLAME)
			{
				flames++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.FLAME2)
			{
				flames2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.WOLF)
			{
				wolves++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.WOLF2)
			{
				wolves2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.PIG)
			{
				pigs++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.PIG2)
			{
				pigs2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BAT)
			{
				bats++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BAT2)
			{
				bats2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SPIDER)
			{
				spiders++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SPIDER2)
			{
				spiders2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.GOLEM)
			{
				golems++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.GOLEM2)
			{
				golems2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SPIRIT)
			{
				spirits++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SPIRIT2)
			{
				spirits2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BOMB)
			{
				bombs++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.BOMB2)
			{
				bombs2++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SHADOWWOLF)
			{
				shadowwolves++;
				enemies++;
			}
			if(boardState[i].cellState == GameCellStates.SHADOWBAT)
			{
				shadowbats++;
				enemies++;
			}
		}
		
		// Caps the board population. With totalEnemies at 6 and six tallied enemies present,
		// nothing spawns this call.
		if(enemies >= totalEnemies)
			yield break;
			
		// Stays 0 when neither zoneControl nor endlessWave matches a block below. No spawn branch
		// handles 0, so nothing is placed, although a location is still worked out.
		var enemyType = 0;
			
		// Each block follows one rule. If all four kinds are present, or none is, it picks one of
		// the four at random; otherwise it picks the first absent kind in the order checked.
		// Example: birds 1, frogs 0, wolves2 1, pigs 0 gives 2, a FROG, even though PIG is also
		// absent.
		if(zoneControl == 0||endlessWave == 1)
		{
			if(birds >= 1 && frogs >= 1 && wolves2 >= 1 && pigs >= 1)
				enemyType = Random.Range(1,5);//range is always one short
			else if(birds == 0 && frogs == 0 && wolves2 == 0 && pigs == 0)
				enemyType = Random.Range(1,5);
			else if(birds == 0)
				enemyType = 1;
			else if(frogs == 0)
				enemyType = 2;
			else if(wolves2 == 0)
				enemyType = 3;
			else if(pigs == 0)
				enemyType = 4;
			else
				enemyType = Random.Range(1,5);
		}
		// These blocks are separate ifs, not an else chain, so when zoneControl matches one block
		// and endlessWave another, the lower block sets the final type. Example: zoneControl 0
		// with endlessWave 3 ends with a type from 9 to 12.
		if(zoneControl == 1||endlessWave == 2)
		{
			if(spiders >= 1 && spirits >= 1 && frogs2 >= 1 && axefoxes >= 1)
				enemyType = Random.Range(5,9);
			else if(spiders == 0 && spirits == 0 && frogs2 == 0 && axefoxes == 0)
				enemyType = Random.Range(5,9);
			else if(axefoxes == 0)
				enemyType = 5;
			else if(spirits == 0)
				enemyType = 6;
			else if(frogs2 == 0)
				enemyType = 7;
			else if(spiders == 0)
				enemyType = 8;
			else
				enemyType = Random.Range(5,9);
		}
		// Types 9 to 12 map to GOLEM, SKELETONA, CRAB and TURTLE. Here archers counts SKELETONA
		// and shieldfoxes counts TURTLE.
		if(zoneControl == 2||endlessWave == 3)
		{
			if(golems >= 1 && archers >= 1 && crabs >= 1 && shieldfoxes >= 1)
				enemyType = Random.Range(9,13);
			else if(golems == 0 && archers == 0 && crabs == 0 && shieldfoxes == 0)
				enemyType = Random.Range(9,13);
			else if(golems == 0)
				enemyType = 9;
			else if(archers == 0)
				enemyType = 10;
			else if(crabs == 0)
				enemyType = 11;
			else if(shieldfoxes == 0)
				enemyType = 12;
			else
				enemyType = Random.Range(9,13);
		}
		// Types 13 to 16 map to SKELETON, GOLEM2, FLAME and BOMB, checked in that order when one
		// is missing.
		if(zoneControl == 3||endlessWave == 4)
		{
			if(skeletons >= 1 && golems2 >= 1 && flames >= 1 && bombs >= 1)
				enemyType = Random.Range(13,17);
			else if(skeletons == 0 && golems2 == 0 && flames == 0 && bombs == 0)
				enemyType = Random.Range(13,17);
			else if(skeletons == 0)
				enemyType = 13;
			else if(golems2 == 0)
				enemyType = 14;
			else if(flames == 0)
				enemyType = 15;
			else if(bombs == 0)
				enemyType = 16;
			else
				enemyType = Random.Range(13,17);
		}
		// Types 17 to 20 map to PIG2, ENEMYMAGE, ENEMYMAGE2 and KNIGHT. redmages counts ENEMYMAGE
		// and whitemages counts ENEMYMAGE2.
		if(zoneControl == 4||endlessWave == 5)
		{
			if(pigs2 >= 1 && redmages >= 1 && whitemages >= 1 && knights >= 1)
				enemyType = Random.Range(17,21);
			else if(pigs2 == 0 && redmages == 0 && whitemages == 0 && knights == 0)
				enemyType = Random.Range(17,21);
			else if(pigs2 == 0)
				enemyType = 17;
			else if(redmages == 0)
				enemyType = 18;
			else if(whitemages == 0)
				enemyType = 19;
			else if(knights == 0)
				enemyType = 20;
			else
				enemyType = Random.Range(17,21);
		}
		// Types 21 to 24 map to SKELETON2, BAT, WOLF and SPIRIT2.
		if(zoneControl == 5||endlessWave == 6)
		{
			if(skeletons2 >= 1 && bats >= 1 && wolves >= 1 && spirits2 >= 1)
				enemyType = Random.Range(21,25);
			else if(skeletons2 == 0 && bats == 0 && wolves == 0 && spirits2 == 0)
				enemyType = Random.Range(21,25);
			else if(skeletons2 == 0)
				enemyType = 21;
			else if(bats == 0)
				enemyType = 22;
			else if(wolves == 0)
				enemyType = 23;
			else if(spirits2 == 0)
				enemyType = 24;
			else
				enemyType = Random.Range(21,25);
		}
		// The missing-kind checks here run birds2, crabs2, bats2, spiders2, which is not numeric
		// order. With only CRAB2 and BAT2 absent, type 28 (CRAB2) wins over 26 (BAT2).
		if(zoneControl == 6||endlessWave == 7)
		{
			if(birds2 >= 1 && bats2 >= 1 && spiders2 >= 1 && crabs2 >= 1)
				enemyType = Random.Range(25,29);
			else if(birds2 == 0 && bats2 == 0 && spiders2 == 0 && crabs2 == 0)
				enemyType = Random.Range(25,29);
			else if(birds2 == 0)
				enemyType = 25;
			else if(crabs2 == 0)
				enemyType = 28;
			else if(bats2 == 0)
				enemyType = 26;
			else if(spiders2 == 0)
				enemyType = 27;
			else
				enemyType = Random.Range(25,29);
		}
		// Types 29 to 32 map to BOMB2, FLAME2, SKELETONA2 and KNIGHT2, and archers2 counts
		// SKELETONA2.
		if(zoneControl == 7||endlessWave == 8)
		{
			if(bombs2 >= 1 && flames2 >= 1 && archers2 >= 1 && knights2 >= 1)
				enemyType = Random.Range(29,33);
			else if(bombs2 == 0 && flames2 == 0 && archers2 == 0 && knights2 == 0)
				enemyType = Random.Range(29,33);
			else if(bombs2 == 0)
				enemyType = 29;
			else if(flames2 == 0)
				enemyType = 30;
			else if(archers2 == 0)
				enemyType = 31;
			else if(knights2 == 0)
				enemyType = 32;
			else
				enemyType = Random.Range(29,33);
		}
		
		// Zone 8 has two kinds and no endlessWave alternative, and Range(33, 35) yields 33 or 34.
		// Example: one shadow wolf and no shadow bat gives 34, a SHADOWBAT.
		if(zoneControl == 8){
			if(shadowwolves >= 1 && shadowbats >= 1)
				enemyType = Random.Range(33,35);
			else if(shadowwolves == 0 && shadowbats == 0)
				enemyType = Random.Range(33,35);
			else if(shadowwolves == 0)
				enemyType = 33;
			else if(shadowbats == 0)
				enemyType = 34;
			else
				enemyType = Random.Range(33,35);
		}
				
		
		// Index into boardState for the new enemy. It keeps 0 when no case below assigns it, for
		// example when all three lanes are fully empty, because the lane1 branch has no case for
		// lane2 and lane3 both at 4.
		var enemyLocation = 0;
		// The raw random draw; in the two-lane cases it is copied straight into enemyLocation.
		var lanePlacement = 0;
		
		
		// A lane counts as open only when all four of its cells are EMPTY. Draws stay within 0 to
		// 8, so cells 9, 10 and 11 are never chosen, and any cell picked in an open lane is EMPTY.
		if(lane1 == 4)
		{
			// Only lane1 is open, so the new enemy goes into cell 0, 3 or 6 with equal odds.
			if(lane2 <= 3 && lane3 <= 3)
			{
				lanePlacement = Random.Range(0,3);
				if(lanePlacement == 0)
					enemyLocation = 0;
				if(lanePlacement == 1)
					enemyLocation = 3;
				if(lanePlacement == 2)
					enemyLocation = 6;
			}
			else if(lane2 == 4 && lane3 <= 3)
			{
				// Lanes 1 and 2 are open. The code draws from 0 to 8 and redraws while the cell is
				// in lane3, which leaves 0, 1, 3, 4, 6 and 7 equally likely. Each draw is accepted
				// with chance 6 in 9.
				lanePlacement = Random.Range(0,9);
				enemyLocation = lanePlacement;
				while(enemyLocation == 2 || enemyLocation == 5 || enemyLocation == 8)
				{
					lanePlacement = Random.Range(0,9);
					enemyLocation = lanePlacement;
				}
			}
			else if(lane2 <= 3 && lane3 == 4)
			{
				lanePlacement = Random.Range(0,9);
				enemyLocation = lanePlacement;
				// Lanes 1 and 3 are open. Redrawing on lane2 cells leaves 0, 2, 3, 5, 6 and 8.
				while(enemyLocation == 1 || enemyLocation == 4 || enemyLocation == 7)
				{
					lanePlacement = Random.Range(0,9);
					enemyLocation = lanePlacement;
				}
			}
		}
		else if(lane2 == 4)
		{
			// Reached only when lane1 has at least one occupied cell.
			if(lane3 <= 3)
			{
				// Only lane2 is open, so the new enemy goes into cell 1, 4 or 7.
				lanePlacement = Random.Range(0,3);
				if(lanePlacement == 0)
					enemyLocation = 1;
				if(lanePlacement == 1)
					enemyLocation = 4;
				if(lanePlacement == 2)
					enemyLocation = 7;
			}
			else if(lane3 == 4)
			{
				lanePlacement = Random.Range(0,9);
				enemyLocation = lanePlacement;
				// Lanes 2 and 3 are open. Redrawing on lane1 cells leaves 1, 2, 4, 5, 7 and 8.
				while(enemyLocation == 0 || enemyLocation == 3 || enemyLocation == 6)
				{
					lanePlacement = Random.Range(0,9);
					enemyLocation = lanePlacement;
				}
			}
		}
		else if(lane3 == 4)
		{
			// Only lane3 is open, so the new enemy goes into cell 2, 5 or 8.
			lanePlacement = Random.Range(0,3);
			if(lanePlacement == 0)
				enemyLocation = 2;
			if(lanePlacement == 1)
				enemyLocation = 5;
			if(lanePlacement == 2)
				enemyLocation = 8;
		}
		else
		{
			// No column is fully empty, so random cells from 0 to 8 are redrawn until an EMPTY one
			// turns up. With no such cell among 0 to 8, nothing spawns this time.
			var emptyFront = 0;
			// This count guards the redraw loop below, which would never end without an EMPTY cell
			// among 0 to 8.
			for(var i = 0; i < 9; i++)
				if(boardState[i].cellState == GameCellStates.EMPTY)
					emptyFront++;
			if(emptyFront == 0)
				yield break;
			enemyLocation = Random.Range(0,9);
			GetCellState(enemyLocation);
			// Each draw is uniform over 0 to 8, so every empty cell there is equally likely. With
			// two empty cells the expected number of draws is 9 / 2 = 4.5.
			while(boardState[enemyLocation].cellState != GameCellStates.EMPTY)
			{
				enemyLocation = Random.Range(0,9);
				GetCellState(enemyLocation);
			}
		}
			
		// enemyType holds a single value, so at most one of these branches runs. Each one places
		// its kind at enemyLocation in the same impact, wait, state, position order as the
		// opening.
		if(enemyType == 1)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BIRD);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			// Only these later spawns add to currentEnemies; the opening trio placements leave it
			// unchanged.
			currentEnemies++;
		}
		if(enemyType == 2)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.FROG);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		// Type 3 is WOLF2, which completes zone 0's set with BIRD, FROG and PIG.
		if(enemyType == 3)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.WOLF2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 4)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.PIG);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 5)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			// Type 5 is TURTLER, which the tallies count as axefoxes.
			this.SetCellState(enemyLocation, GameCellStates.TURTLER);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 6)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SPIRIT);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 7)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.FROG2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 8)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SPIDER);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 9)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.GOLEM);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 10)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SKELETONA);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 11)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.CRAB);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 12)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			// TURTLE is tallied as shieldfoxes above.
			this.SetCellState(enemyLocation, GameCellStates.TURTLE);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 13)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SKELETON);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 14)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.GOLEM2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 15)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.FLAME);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 16)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BOMB);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 17)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.PIG2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 18)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.ENEMYMAGE);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 19)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.ENEMYMAGE2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 20)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.KNIGHT);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 21)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SKELETON2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 22)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BAT);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 23)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.WOLF);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 24)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SPIRIT2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 25)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BIRD2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 26)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BAT2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 27)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SPIDER2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 28)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.CRAB2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 29)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.BOMB2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 30)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.FLAME2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 31)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SKELETONA2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 32)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.KNIGHT2);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		// Types 33 and 34 come only from the zone 8 block, since the other blocks yield 1 to 32.
		if(enemyType == 33)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SHADOWWOLF);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			currentEnemies++;
		}
		if(enemyType == 34)
		{
			this.spawnImpact(enemyLocation);
			yield return new WaitForSeconds(0.2f);
			this.SetCellState(enemyLocation, GameCellStates.SHADOWBAT);
			this.SetCellPositionWithIndex(boardState[enemyLocation], enemyLocation);
			// After this single placement the coroutine ends; another enemy needs another call.
			currentEnemies++;
		}
	}
}
