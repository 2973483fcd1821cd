/*
 * Spawns enemies onto the board's cell array as a Unity coroutine, placing them one at a time with
 * a 0.2 second pause before each. On turn zero it lays down one of two fixed three-enemy layouts
 * for the current zone, or the zone 0 layouts in endless mode. On later turns it runs only once
 * levelKilled is at least 1 or endless mode is on. It then tallies empty cells and each enemy type
 * across cells 0 to 11, and if fewer enemies are on the board than totalEnemies it adds one,
 * preferring a zone type that is not yet present. Every placement follows the same order:
 * spawnImpact on the index, SetCellState to record the type, then SetCellPositionWithIndex with
 * boardState at that index so the cell follows its new state.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public partial class GameBoard : MonoBehaviour {

	/// <summary>
	/// Coroutine that has to be run through StartCoroutine; each WaitForSeconds(0.2f) yield
	/// suspends it so the spawn effect shows before the enemy's state is set. It reads turns,
	/// zoneControl, endlessMode, endlessWave, levelKilled, totalEnemies and boardState, and only
	/// the later-turn path increments currentEnemies. The turn-zero part needs turns == 0 and the
	/// later part needs turns != 0, so a single run places enemies through at most one of them.
	/// </summary>
	IEnumerator spawnEnemycoru() {
		// && binds tighter than ||, so this reads as (turns == 0 && zoneControl == 0) || (turns ==
		// 0 && endlessMode == true). Because it is tested before the zone 1 to 8 branches, endless
		// mode on turn zero always gets the zone 0 layouts whatever zoneControl holds. On turn
		// zero with zoneControl outside 0 to 8 and endless mode off, no branch matches and nothing
		// is placed.
		if (turns == 0 && zoneControl == 0 || turns == 0 && endlessMode == true) {
			//if you have chosen: zone 0, and its the first turn, or endless mode and the first turn.
			int random1 = Random.Range (0, 2);
			//make a random number-> to pick one of two layouts. 50/50
			//this is spawning from our gameboard script that needs to spawn enemies differnt based on the zone.
			if (random1 == 0) {
				//generate enemy
				//call spawn enemy function.
				spawnImpact(6);
				//wait 0.2 seconds before proceding to the next event.
				yield return new WaitForSeconds (0.2f);
				//tell the array that something is in this position
				SetCellState(6, GameCellStates.FROG);
				//this funciton chnages our position and image from the state.
				SetCellPositionWithIndex(boardState[6], 6);
				//rinse and repeat for this and following cells.
				spawnImpact(4);
				// The wait sits between the effect and SetCellState, so each cell takes its new
				// state 0.2 seconds after spawnImpact is called, and a full three-enemy layout
				// takes about 0.6 seconds.
				yield return new WaitForSeconds (0.2f);
				SetCellState(4, GameCellStates.BIRD);
				SetCellPositionWithIndex(boardState[4], 4);
				spawnImpact(8);
				yield return new WaitForSeconds (0.2f);
				SetCellState(8, GameCellStates.WOLF2);
				SetCellPositionWithIndex(boardState[8], 8);
			}
			//generate the whole architecture again for the other layout
			if (random1 == 1) {
				//generate enemy
				spawnImpact(3);
				// This second zone 0 layout uses cells 3, 7 and 5 instead of 6, 4 and 8; WOLF2
				// appears only in the first layout and PIG only in this one.
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.PIG);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(7);
				yield return new WaitForSeconds (0.2f);
				SetCellState(7, GameCellStates.FROG);
				SetCellPositionWithIndex(boardState[7], 7);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.BIRD);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		//now zone 1, you can see the architecture for the rest of the functions
		else if (turns == 0 && zoneControl == 1) {
			// The int overload of Random.Range excludes its max, so Range(0, 2) gives 0 or 1 with
			// equal odds, and exactly one of the two following ifs runs.
			int random2 = Random.Range (0, 2);
			
			// Zone 1 reuses the zone 0 cells: 6, 4 and 8 in this layout, 3, 7 and 5 in the other.
			if (random2 == 0) {
				//generate enemy
				spawnImpact(6);
				yield return new WaitForSeconds (0.2f);
				SetCellState(6, GameCellStates.SPIDER);
				SetCellPositionWithIndex(boardState[6], 6);
				spawnImpact(4);
				yield return new WaitForSeconds (0.2f);
				SetCellState(4, GameCellStates.SPIRIT);
				SetCellPositionWithIndex(boardState[4], 4);
				spawnImpact(8);
				yield return new WaitForSeconds (0.2f);
				SetCellState(8, GameCellStates.FROG2);
				SetCellPositionWithIndex(boardState[8], 8);
			}
			
			if (random2 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.FROG2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(7);
				yield return new WaitForSeconds (0.2f);
				SetCellState(7, GameCellStates.TURTLER);
				SetCellPositionWithIndex(boardState[7], 7);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.SPIRIT);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 2) {
			// From zone 2 onward both layouts use cells 3, 1 and 5; only the enemy types change
			// between layouts and zones.
			int random3 = Random.Range (0, 2);
			
			if (random3 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.SKELETONA);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.GOLEM);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.TURTLE);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			// GOLEM takes cell 1 in both zone 2 layouts, while TURTLE moves between cell 5 and
			// cell 3.
			if (random3 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.TURTLE);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.GOLEM);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.CRAB);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 3) {
			// random3 is declared again here; each else-if body is its own scope, so the name does
			// not clash with the zone 2 variable.
			int random3 = Random.Range (0, 2);
			
			if (random3 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.SKELETON);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.GOLEM2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.FLAME);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random3 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.GOLEM2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.FLAME);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.BOMB);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 4) {
			// Zone 4 puts KNIGHT on cell 5 in the first layout and on cell 1 in the second, and
			// ENEMYMAGE on cell 3 or cell 5.
			int random4 = Random.Range (0, 2);
			
			if (random4 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.ENEMYMAGE);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.ENEMYMAGE2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.KNIGHT);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random4 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.PIG2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.KNIGHT);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.ENEMYMAGE);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 5) {
			// Zone 5 always places BAT on cell 1, with WOLF on cell 5 in one layout and cell 3 in
			// the other.
			int random5 = Random.Range (0, 2);
			
			if (random5 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.SKELETON2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.BAT);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.WOLF);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random5 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.WOLF);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.BAT);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.SPIRIT2);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 6) {
			// BAT2 and CRAB2 appear in both zone 6 layouts on different cells; SPIDER2 or BIRD2
			// fills the remaining one.
			int random6 = Random.Range (0, 2);
			
			if (random6 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.BAT2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.SPIDER2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.CRAB2);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random6 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.CRAB2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.BAT2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.BIRD2);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 7) {
			// BOMB2 appears in both zone 7 layouts, on cell 3 in one and on cell 5 in the other.
			int random7 = Random.Range (0, 2);
			
			if (random7 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.BOMB2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.FLAME2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.KNIGHT2);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random7 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.KNIGHT2);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.SKELETONA2);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.BOMB2);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}
		
		else if (turns == 0 && zoneControl == 8) {
			// Zone 8 always puts SHADOWBOSS on cell 1; the two layouts only swap SHADOWWOLF and
			// SHADOWBAT between cells 3 and 5.
			int random8 = Random.Range (0, 2);
			
			if (random8 == 0) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.SHADOWWOLF);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				// PlayOneShot at volume scale 0.6 is called right after the impact on cell 1 and
				// before the wait, so the sound starts alongside the boss's spawn effect. It
				// relies on an AudioSource component on this GameObject and is skipped when
				// audioOn is false.
				if (audioOn == true) GetComponent<AudioSource>().PlayOneShot(bossTeleportSFX, 0.6f);
				yield return new WaitForSeconds (0.2f);
				// SHADOWBOSS is placed only by these turn-zero layouts; no code in the later-turn
				// spawn maps to it.
				SetCellState(1, GameCellStates.SHADOWBOSS);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.SHADOWBAT);
				SetCellPositionWithIndex(boardState[5], 5);
			}
			
			if (random8 == 1) {
				//generate enemy
				spawnImpact(3);
				yield return new WaitForSeconds (0.2f);
				SetCellState(3, GameCellStates.SHADOWBAT);
				SetCellPositionWithIndex(boardState[3], 3);
				spawnImpact(1);
				if (audioOn == true) GetComponent<AudioSource>().PlayOneShot(bossTeleportSFX, 0.6f);
				yield return new WaitForSeconds (0.2f);
				SetCellState(1, GameCellStates.SHADOWBOSS);
				SetCellPositionWithIndex(boardState[1], 1);
				spawnImpact(5);
				yield return new WaitForSeconds (0.2f);
				SetCellState(5, GameCellStates.SHADOWWOLF);
				SetCellPositionWithIndex(boardState[5], 5);
			}
		}

		// Runs only after the first turn, and only when levelKilled is at least 1 or endless mode
		// is on. This is a plain if rather than else if, so it is tested after the turn-zero
		// branches, but the turns != 0 check keeps both parts from placing enemies on the same
		// call.
		if ((levelKilled >= 1 || endlessMode == true) && turns != 0) {
			// test1 counts empty cells. test2, test3 and test4 count empty cells in the three
			// index groups where i % 3 is 0, 1 and 2. test5, despite its name, counts SPIRIT
			// enemies.
			int test1 = 0;
			int test2 = 0;
			int test3 = 0;
			int test4 = 0;
			int test5 = 0;
			// testB1 is the total of every listed enemy type on the board; the other testB
			// counters each track one type. Their suffixes do not match the type codes chosen
			// below, for example BIRD is tallied in testB5 but spawned as code 1. SHADOWBOSS is
			// not in the list, so a boss on the board adds nothing to testB1.
			int testB1 = 0;
			int testB2 = 0;
			int testB3 = 0;
			int testB4 = 0;
			int testB5 = 0;
			int testB6 = 0;
			int testB7 = 0;
			int testB8 = 0;
			int testB9 = 0;
			int testB10 = 0;
			int testB11 = 0;
			int testB12 = 0;
			int testB13 = 0;
			int testB14 = 0;
			int testB15 = 0;
			int testB16 = 0;
			int testB17 = 0;
			int testB18 = 0;
			int testB19 = 0;
			int testB20 = 0;
			int testB21 = 0;
			int testB22 = 0;
			int testB23 = 0;
			int testB24 = 0;
			int testB25 = 0;
			int testB26 = 0;
			int testB27 = 0;
			int testB28 = 0;
			int testB29 = 0;
			int testB30 = 0;
			int testB31 = 0;
			int testB32 = 0;
			int testB33 = 0;
			int testB34 = 0;

			//test array fro when our spawned element comes
			for (int i = 0; i < 12; i++) {
				// Scans all 12 cells, 0 to 11, although the random cell picks below only ever
				// produce indices 0 to 8. GetCellState is called before each read of
				// boardState[i], and its return value is not used.
				GetCellState(i);
				// Empty cells feed both the total and a group counter. With 12 cells each group
				// has four members, so a group counter of 4 means every cell in that group is
				// empty.
				if (boardState[i].cellState == GameCellStates.EMPTY) {
					test1++;
					// Example: if cells 0, 3, 6 and 9 are all empty, test2 reaches 4; one occupied
					// cell among them leaves it at 3.
					if (i == 0 || i == 3 || i == 6 || i == 9) test2++;
					if (i == 1 || i == 4 || i == 7 || i == 10) test3++;
					if (i == 2 || i == 5 || i == 8 || i == 11) test4++;
				}
				
				// A cell holds one state, so at most one of these ifs fires per cell, and each
				// branch bumps testB1 together with its own type counter.
				if (boardState[i].cellState == GameCellStates.CRAB) {
					testB8++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.CRAB2) {
					testB11++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BIRD) {
					testB5++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BIRD2) {
					testB6++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SKELETONA) {
					testB15++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SKELETONA2) {
					testB16++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.TURTLER) {
					testB17++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.TURTLE) {
					testB18++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.FROG) {
					testB13++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.FROG2) {
					testB14++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.ENEMYMAGE) {
					testB19++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SKELETON) {
					testB21++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SKELETON2) {
					testB22++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.ENEMYMAGE2) {
					testB20++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.KNIGHT) {
					testB23++;
					testB1++;
				}

				if (boardState[i].cellState == GameCellStates.KNIGHT2) {
					testB33++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.FLAME) {
					testB24++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.FLAME2) {
					testB25++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.WOLF) {
					testB26++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.WOLF2) {
					testB27++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.PIG) {
					testB29++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.PIG2) {
					testB30++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BAT) {
					testB9++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BAT2) {
					testB10++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SPIDER) {
					testB12++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SPIDER2) {
					testB28++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.GOLEM) {
					testB7++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.GOLEM2) {
					testB2++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SPIRIT) {
					test5++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SPIRIT2) {
					testB32++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BOMB) {
					testB3++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.BOMB2) {
					testB4++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SHADOWWOLF) {
					testB31++;
					testB1++;
				}
				
				if (boardState[i].cellState == GameCellStates.SHADOWBAT) {
					testB34++;
					testB1++;
				}
			}

			// At most one enemy is added per call, and only when the counted enemies on the board
			// number fewer than totalEnemies. currentEnemies is increased after a spawn, but this
			// test does not read it.
			if (testB1 < totalEnemies) {		
				//this is where we get soo funny in our random spawns. all this mess is meant for each zone:
				int testB = 0;
				//spawn an enemy of this element-> 1- 34
				if (zoneControl == 0 || endlessWave == 1) {
					// Each zone block chooses among four type codes. If every one of its types is
					// already present, or none is, the pick is uniform; Range(1, 5) yields 1 to 4.
					// Otherwise the first missing type in the listed order wins. Example: with
					// BIRD on the board (testB5 = 1) and FROG absent (testB13 = 0), neither of the
					// first two tests holds, testB5 == 0 fails and testB13 == 0 holds, so testB
					// becomes 2 and a FROG spawns.
					if (testB5 >= 1 && testB13 >= 1 && testB27 >= 1 && testB29 >= 1) testB = UnityEngine.Random.Range(1,5);
					else if (testB5 == 0 && testB13 == 0 && testB27 == 0 && testB29 == 0) testB = UnityEngine.Random.Range(1,5);
					else if (testB5 == 0) testB = 1;
					else if (testB13 == 0) testB = 2;
					else if (testB27 == 0) testB = 3;
					else if (testB29 == 0) testB = 4;

					else testB = UnityEngine.Random.Range(1,5);
				}
			
				// The zone blocks are separate ifs, not else ifs, so when more than one matches,
				// for example zoneControl 0 with endlessWave 2, the later block's choice replaces
				// the earlier one. If none matches, testB stays 0 and no spawn branch below runs.
				if (zoneControl == 1  || endlessWave == 2) {
					if (testB12 >= 1 && test5 >= 1 && testB14 >= 1 && testB17 >= 1) testB = UnityEngine.Random.Range(5,9);
					else if (testB12 == 0 && test5 == 0 && testB14 == 0 && testB17 == 0) testB = UnityEngine.Random.Range(5,9);
					else if (testB17 == 0) testB = 5;
					else if (test5 == 0) testB = 6;
					else if (testB14 == 0) testB = 7;
					else if (testB12 == 0) testB = 8;
				
					else testB = UnityEngine.Random.Range(5,9);
				}
				
				// Zone 2 or endless wave 3 covers codes 9 to 12, which are GOLEM, SKELETONA, CRAB
				// and TURTLE, checked for absence in that order.
				if (zoneControl == 2  || endlessWave == 3) {
					if (testB7 >= 1 && testB15 >= 1 && testB8 >= 1 && testB18 >= 1) testB = UnityEngine.Random.Range(9,13);
					else if (testB7 == 0 && testB15 == 0 && testB8 == 0 && testB18 == 0) testB = UnityEngine.Random.Range(9,13);
					else if (testB7 == 0) testB = 9;
					else if (testB15 == 0) testB = 10;
					else if (testB8 == 0) testB = 11;
					else if (testB18 == 0) testB = 12;
				
					else testB = UnityEngine.Random.Range(9,13);
				}
				
				// Zone 3 or wave 4 maps codes 13 to 16 to SKELETON, GOLEM2, FLAME and BOMB.
				if (zoneControl == 3  || endlessWave == 4) {
					if (testB21 >= 1 && testB2 >= 1 && testB24 >= 1 && testB3 >= 1) testB = UnityEngine.Random.Range(13,17);
					else if (testB21 == 0 && testB2 == 0 && testB24 == 0 && testB3 == 0) testB = UnityEngine.Random.Range(13,17);
					else if (testB21 == 0) testB = 13;
					else if (testB2 == 0) testB = 14;
					else if (testB24 == 0) testB = 15;
					else if (testB3 == 0) testB = 16;
				
					else testB = UnityEngine.Random.Range(13,17);
				}
				
				// Zone 4 or wave 5 maps codes 17 to 20 to PIG2, ENEMYMAGE, ENEMYMAGE2 and KNIGHT.
				if (zoneControl == 4 || endlessWave == 5) {
					if (testB30 >= 1 && testB19 >= 1 && testB20 >= 1 && testB23 >= 1) testB = UnityEngine.Random.Range(17,21);
					else if (testB30 == 0 && testB19 == 0 && testB20 == 0 && testB23 == 0) testB = UnityEngine.Random.Range(17,21);
					else if (testB30 == 0) testB = 17;
					else if (testB19 == 0) testB = 18;
					else if (testB20 == 0) testB = 19;
					else if (testB23 == 0) testB = 20;
				
					else testB = UnityEngine.Random.Range(17,21);
				}
				
				// Zone 5 or wave 6 maps codes 21 to 24 to SKELETON2, BAT, WOLF and SPIRIT2.
				if (zoneControl == 5 || endlessWave == 6) {
					if (testB22 >= 1 && testB9 >= 1 && testB26 >= 1 && testB32 >= 1) testB = UnityEngine.Random.Range(21,25);
					else if (testB22 == 0 && testB9 == 0 && testB26 == 0 && testB32 == 0) testB = UnityEngine.Random.Range(21,25);
					else if (testB22 == 0) testB = 21;
					else if (testB9 == 0) testB = 22;
					else if (testB26 == 0) testB = 23;
					else if (testB32 == 0) testB = 24;
				
					else testB = UnityEngine.Random.Range(21,25);
				}
				
				// Here the absence checks run BIRD2, CRAB2, BAT2, SPIDER2. A missing CRAB2 (code
				// 28) therefore takes priority over a missing BAT2 (26) or SPIDER2 (27), unlike
				// the ascending code order the other zones follow.
				if (zoneControl == 6 || endlessWave == 7) {
					if (testB6 >= 1 && testB10 >= 1 && testB28 >= 1 && testB11 >= 1) testB = UnityEngine.Random.Range(25,29);
					else if (testB6 == 0 && testB10 == 0 && testB28 == 0 && testB11 == 0) testB = UnityEngine.Random.Range(25,29);
					else if (testB6 == 0) testB = 25;
					else if (testB11 == 0) testB = 28;
					else if (testB10 == 0) testB = 26;
					else if (testB28 == 0) testB = 27;
				
					else testB = UnityEngine.Random.Range(25,29);
				}
				// Zone 7 or wave 8 maps codes 29 to 32 to BOMB2, FLAME2, SKELETONA2 and KNIGHT2.
				if (zoneControl == 7 || endlessWave == 8) {
					if (testB4 >= 1 && testB25 >= 1 && testB16 >= 1 && testB33 >= 1) testB = UnityEngine.Random.Range(29,33);
					else if (testB4 == 0 && testB25 == 0 && testB16 == 0 && testB33 == 0) testB = UnityEngine.Random.Range(29,33);
					else if (testB4 == 0) testB = 29;
					else if (testB25 == 0) testB = 30;
					else if (testB16 == 0) testB = 31;
					else if (testB33 == 0) testB = 32;
				
					else testB = UnityEngine.Random.Range(29,33);
				}
				// Zone 8 has only two spawnable types, SHADOWWOLF (33) and SHADOWBAT (34), and no
				// endlessWave value selects it. Range(33, 35) gives 33 or 34.
				if (zoneControl == 8) {
					if (testB31 >= 1 && testB34 >= 1) testB = UnityEngine.Random.Range(33,35);
					else if (testB31 == 0 && testB34 == 0) testB = UnityEngine.Random.Range(33,35);
					else if (testB31 == 0) testB = 33;
					else if (testB34 == 0) testB = 34;
				
					else testB = UnityEngine.Random.Range(33,35);
				}
				// randomSpawn keeps 0 in any case the branches below leave uncovered. For example,
				// when test2, test3 and test4 are all 4, none of the inner conditions under the
				// first branch match.
				int randomSpawn = 0;
				int count = 0;
				
				// The cell choice favours groups whose four cells are all empty, because any index
				// drawn from such a group is known to be empty without checking boardState again.
				// Example: test2 = 4, test3 = 2 and test4 = 3 take the first inner branch and pick
				// 0, 3 or 6 with equal odds.
				if (test2 == 4) {
					if (test3 <= 3 && test4 <= 3) {
						count = UnityEngine.Random.Range(0, 3);
						if (count == 0) randomSpawn = 0;
						if (count == 1) randomSpawn = 3;
						if (count == 2) randomSpawn = 6;
					}
					
					else if (test3 == 4 && test4 <= 3) {
						// With groups 0 and 1 fully empty, draws from 0 to 8 repeat until the
						// result falls outside group 2. That leaves six equally likely cells: 0,
						// 1, 3, 4, 6 and 7.
						count = UnityEngine.Random.Range(0, 9);
						randomSpawn = count;
						while(randomSpawn == 2 || randomSpawn == 5 || randomSpawn == 8) {
							count = UnityEngine.Random.Range(0, 9);
							randomSpawn = count;
						}
					}
					
					else if (test3 <= 3 && test4 == 4) {
						// With groups 0 and 2 fully empty, group 1 indices 1, 4 and 7 are redrawn,
						// so the cell comes from 0, 2, 3, 5, 6 or 8.
						count = UnityEngine.Random.Range(0, 9);
						randomSpawn = count;
						while(randomSpawn == 1 || randomSpawn == 4 || randomSpawn == 7) {
							count = UnityEngine.Random.Range(0, 9);
							randomSpawn = count;
						}
					}
				}

				//spawns an element in a slot in the event no other element is in the slot
				else if (test3 == 4) {
					// Group 0 is not fully empty here and group 1 is, so with group 2 partly
					// filled the cell is 1, 4 or 7.
					if (test4 <= 3) {	
						count = UnityEngine.Random.Range(0, 3);
						if (count == 0) randomSpawn = 1;
						if (count == 1) randomSpawn = 4;
						if (count == 2) randomSpawn = 7;
					}
					
					else if (test4 == 4) {
						// With groups 1 and 2 fully empty and group 0 not, group 0 indices are
						// rejected and the result is one of 1, 2, 4, 5, 7 or 8.
						count = UnityEngine.Random.Range(0, 9);
						randomSpawn = count;
						while(randomSpawn == 0 || randomSpawn == 3 || randomSpawn == 6) {
							count = UnityEngine.Random.Range(0, 9);
							randomSpawn = count;
						}
					}
				}
				
				else if (test4 == 4) {
					// Only group 2 is fully empty, so the cell is 2, 5 or 8 with equal odds.
					count = UnityEngine.Random.Range(0, 3);
					if (count == 0) randomSpawn = 2;
					if (count == 1) randomSpawn = 5;
					if (count == 2) randomSpawn = 8;
				}
				
				else {
					// No group is fully empty, so this draws cells 0 to 8 until boardState reports
					// EMPTY, calling GetCellState before each check. Cells 9 to 11 are never
					// candidates.
					randomSpawn = UnityEngine.Random.Range(0, 9);							
					GetCellState(randomSpawn);
					while (boardState[randomSpawn].cellState != GameCellStates.EMPTY){
						randomSpawn = UnityEngine.Random.Range(0, 9);
						GetCellState(randomSpawn);
					}
				}
				
				
				// Each code from 1 to 34 maps to one enemy state, so exactly one of these branches
				// runs for a code in that range. Each spawns with the same impact, wait, state and
				// position order as the turn-zero layouts.
				if (testB == 1) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BIRD);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					// currentEnemies is raised only by this later-turn path; the turn-zero layouts
					// above do not increase it.
					currentEnemies++;				
				}
			
						
				if (testB == 2) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.FROG);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;
				}
				
				if (testB == 3) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.WOLF2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 4) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.PIG);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 5) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.TURTLER);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 6) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SPIRIT);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 7) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.FROG2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 8) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SPIDER);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 9) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.GOLEM);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 10) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SKELETONA);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 11) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.CRAB);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 12) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.TURTLE);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}

				if (testB == 13) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SKELETON);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 14) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.GOLEM2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 15) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.FLAME);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 16) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BOMB);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 17) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.PIG2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 18) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.ENEMYMAGE);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 19) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.ENEMYMAGE2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 20) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.KNIGHT);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 21) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SKELETON2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 22) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BAT);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 23) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.WOLF);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 24) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SPIRIT2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 25) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BIRD2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 26) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BAT2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 27) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SPIDER2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 28) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.CRAB2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 29) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.BOMB2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 30) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.FLAME2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 31) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SKELETONA2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 32) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.KNIGHT2);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 33) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SHADOWWOLF);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}
				
				if (testB == 34) {
					//generate enemy
					spawnImpact(randomSpawn);
					yield return new WaitForSeconds (0.2f);
					SetCellState(randomSpawn, GameCellStates.SHADOWBAT);
					SetCellPositionWithIndex(boardState[randomSpawn], randomSpawn);
					currentEnemies++;	
				}

				// Yields one frame before the coroutine ends. This happens after the spawn, or
				// straight away when testB matched no branch.
				yield return null;
			}

		}



	}
}
