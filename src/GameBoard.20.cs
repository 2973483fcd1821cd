/*
 * Coroutine state machines that drive the board's timed turn steps: a dragon strike, removing the
 * dragon, hitting one enemy cell, healing every enemy, checking for level completion and running
 * the enemy spawn turn. Each MoveNext does its first step in the default case. It pauses by
 * returning Yield(n, wait), so the next call enters case n, and it finishes through state 1 or by
 * returning false. They share the static GameBoard fields, chiefly the twelve-slot boardState
 * array and the kill, enemy and skill counters and flags. The dragon strike and the level-clear
 * step deal damage by starting enemyHit once per target cell rather than changing health
 * themselves.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
	internal sealed partial class __mageSkillDamage__c__Iterator3 : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class __mageSkillDamage__c__Iterator3_4 : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Plays the attack sound and waits 0.2 s, then spends one dragon turn and launches the
			/// attack animation 70 units above cell ajr with an upward push. It then looks at ajr -
			/// 3, ajr - 6 and ajr - 9 in that order, and only the first occupied one is struck,
			/// after a delay that grows with distance (0.1, 0.2 or 0.35 s). With cell ajr - 3 empty
			/// and ajr - 6 occupied, the wait is 0.2 s and state 4 hits ajr - 6 alone.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					GameBoard.dragonTurns--;
					ajo = GameBoard.boardState[ajr];
					ajp = (GameCell) ajo.GetComponent(typeof(GameCell));
					ajq = UnityEngine.Object.Instantiate(ajs.dragonAttackAnim, new Vector2(ajp.posX, ajp.posY + 70), Quaternion.identity) as GameObject;
					ajq.rigidbody2D.AddForce(Vector3.up * 35000);
					if (GameBoard.boardState[ajr - 3].cellState != GameCellStates.EMPTY)
						return Yield(3, new WaitForSeconds(0.1f));
					if (GameBoard.boardState[ajr - 6].cellState != GameCellStates.EMPTY)
						return Yield(4, new WaitForSeconds(0.2f));
					if (GameBoard.boardState[ajr - 9].cellState != GameCellStates.EMPTY)
						return Yield(5, new WaitForSeconds(0.35f));
					// None of the three cells is occupied, so the strike ends without calling
					// enemyHit.
					break;
				case 3:
					if (GameBoard.audioOn)
						ajs.audio.PlayOneShot(ajs.dragonImpactSFX, 0.3f);
					// enemyHit runs as its own coroutine, so this enumerator ends at once without
					// waiting for the damage to resolve.
					ajs.StartCoroutine_Auto(ajs.enemyHit(ajr - 3, GameBoard.summonerSkillDamage));
					break;
				case 4:
					if (GameBoard.audioOn)
						ajs.audio.PlayOneShot(ajs.dragonImpactSFX, 0.3f);
					ajs.StartCoroutine_Auto(ajs.enemyHit(ajr - 6, GameBoard.summonerSkillDamage));
					break;
				case 5:
					if (GameBoard.audioOn)
						ajs.audio.PlayOneShot(ajs.dragonImpactSFX, 0.3f);
					ajs.StartCoroutine_Auto(ajs.enemyHit(ajr - 9, GameBoard.summonerSkillDamage));
					break;
				default:
					if (GameBoard.audioOn)
						ajs.audio.PlayOneShot(ajs.dragonAttackSFX, 0.5f);
					return Yield(2, new WaitForSeconds(0.2f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class ij : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal GameBoard board;

		public ij(GameBoard self_)
		{
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ik(board);
		}

		[Serializable]
		internal sealed class ik : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameBoard board;

			public ik(GameBoard self_)
			{
				board = self_;
			}

			/// <summary>
			/// Plays the death sound and waits 0.5 s, then empties the dragon's cell and snaps it
			/// back to its slot position. dragonIndex returns to 0, which the level-clear step
			/// reads as no dragon present, so it skips clearDragon.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					GameBoard.dragonDie = false;
					board.SetCellState(GameBoard.dragonIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(GameBoard.boardState[GameBoard.dragonIndex], GameBoard.dragonIndex);
					GameBoard.dragonIndex = 0;
					GameBoard.dragonTurns = 0;
					YieldDefault(1);
					return false;
				default:
					if (GameBoard.audioOn)
						board.audio.PlayOneShot(board.dragonDieSFX, 0.5f);
					return Yield(2, new WaitForSeconds(0.5f));
				}
			}
		}
	}

	[Serializable]
	internal sealed class il : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		/// <summary>
		/// Board slot to hit; anything outside 0 through 11 ends the hit before any sound or
		/// effect.
		/// </summary>
		internal int cellIndex;

		internal int playerDamage;

		internal GameBoard board;

		public il(int cellIndex, int playerDamage, GameBoard self_)
		{
			this.cellIndex = cellIndex;
			this.playerDamage = playerDamage;
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new im(cellIndex, playerDamage, board);
		}

		[Serializable]
		internal sealed class im : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Cached in the first step and read again after the 0.1 s wait, so later states still
			/// reach the same component after the cell is set to EMPTY.
			/// </summary>
			internal GameCell hitCell;

			internal GameCell hitCellData;

			internal EnemyHealthBar healthBar;

			internal MushroomAnims mushroomAnims;

			internal TurtleAnims turtleAnims;

			internal ShadowAnims shadowAnims;

			internal GameCell deadCell;

			internal GameCell deadCellData;

			internal int cellIndex;

			internal int playerDamage;

			internal GameBoard board;

			public im(int cellIndex, int playerDamage, GameBoard self_)
			{
				this.cellIndex = cellIndex;
				this.playerDamage = playerDamage;
				board = self_;
			}

			/// <summary>
			/// Marks the health bar as damaged for 0.1 s, then subtracts playerDamage, starts the
			/// damage animation for the enemy's group and, at zero or below, runs the kill
			/// sequence. Health 30 with damage 10 leaves 20 and spawns an impact effect, while
			/// damage 999 leaves -969 and kills.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					// Clearing hpDamaged here limits the bar's damage flag to the 0.1 s wait.
					healthBar.hpDamaged = false;
					hitCellData.health = hitCellData.health - playerDamage;
					// These state checks must run before the cell is set to EMPTY below, since
					// they read its current state. The three groups share no state, so at most one
					// animation fires, and a state in none of them gets none.
					if (GameBoard.boardState[cellIndex].cellState == GameCellStates.SKELETONA || GameBoard.boardState[cellIndex].cellState == GameCellStates.SKELETONA2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.ENEMYMAGE || GameBoard.boardState[cellIndex].cellState == GameCellStates.ENEMYMAGE2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.BIRD || GameBoard.boardState[cellIndex].cellState == GameCellStates.BIRD2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.FLAME || GameBoard.boardState[cellIndex].cellState == GameCellStates.FLAME2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.BAT || GameBoard.boardState[cellIndex].cellState == GameCellStates.BAT2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SPIRIT2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SPIRIT || GameBoard.boardState[cellIndex].cellState == GameCellStates.BOMB || GameBoard.boardState[cellIndex].cellState == GameCellStates.BOMB2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SPIDER || GameBoard.boardState[cellIndex].cellState == GameCellStates.SPIDER2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.GOLEM || GameBoard.boardState[cellIndex].cellState == GameCellStates.GOLEM2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SHADOWBAT)
					{
						mushroomAnims = (MushroomAnims) hitCell.GetComponentInChildren(typeof(MushroomAnims));
						mushroomAnims.mushDamaged = true;
					}
					if (GameBoard.boardState[cellIndex].cellState == GameCellStates.TURTLE || GameBoard.boardState[cellIndex].cellState == GameCellStates.TURTLER || GameBoard.boardState[cellIndex].cellState == GameCellStates.KNIGHT || GameBoard.boardState[cellIndex].cellState == GameCellStates.CRAB || GameBoard.boardState[cellIndex].cellState == GameCellStates.CRAB2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SKELETON || GameBoard.boardState[cellIndex].cellState == GameCellStates.SKELETON2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.FROG || GameBoard.boardState[cellIndex].cellState == GameCellStates.FROG2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.PIG || GameBoard.boardState[cellIndex].cellState == GameCellStates.PIG2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.WOLF || GameBoard.boardState[cellIndex].cellState == GameCellStates.WOLF2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.KNIGHT2 || GameBoard.boardState[cellIndex].cellState == GameCellStates.SHADOWWOLF)
					{
						turtleAnims = (TurtleAnims) hitCell.GetComponentInChildren(typeof(TurtleAnims));
						turtleAnims.turtleDamaged = true;
					}
					if (GameBoard.boardState[cellIndex].cellState == GameCellStates.SHADOWBOSS)
					{
						shadowAnims = (ShadowAnims) hitCell.GetComponentInChildren(typeof(ShadowAnims));
						shadowAnims.mushDamaged = true;
					}
					if (hitCellData.health <= 0)
					{
						board.GetCellState(cellIndex);
						// The boss check also reads the state before it is cleared; bossDie later
						// stops spawning and counts as level completion.
						if (GameBoard.boardState[cellIndex].cellState == GameCellStates.SHADOWBOSS)
						{
							GameBoard.bossDie = true;
							if (GameBoard.audioOn)
								board.audio.PlayOneShot(board.bossDieSFX, 0.8f);
						}
						deadCell = GameBoard.boardState[cellIndex];
						deadCellData = (GameCell) deadCell.GetComponent(typeof(GameCell));
						// The death effect and three coin icons appear at offsets 30, 20, 40 and
						// 20 above the dead cell's position.
						UnityEngine.Object.Instantiate(board.enemyDeath, new Vector2(deadCellData.posX, deadCellData.posY + 30), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.goldCoinIcon, new Vector2(deadCellData.posX, deadCellData.posY + 20), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.goldCoinIcon2, new Vector2(deadCellData.posX, deadCellData.posY + 40), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.goldCoinIcon3, new Vector2(deadCellData.posX, deadCellData.posY + 20), Quaternion.identity);
						if (GameBoard.audioOn)
							board.audio.PlayOneShot(board.enemyKilledSFX, 0.4f);
						// The occupancy count drops before the cell is emptied and moved back to
						// its slot position.
						GameBoard.currentEnemies--;
						board.SetCellState(cellIndex, GameCellStates.EMPTY);
						board.SetCellPositionWithIndex(GameBoard.boardState[cellIndex], cellIndex);
						// The four kill counters advance together, with endlessKilled only in
						// endless mode; levelKilled is the one the level-clear check compares with
						// levelEnemies.
						GameBoard.enemiesKilled++;
						if (GameBoard.endlessMode)
							GameBoard.endlessKilled++;
						GameBoard.levelKilled++;
						GameBoard.totalEnemiesKilled++;
						return Yield(3, new WaitForSeconds(0.1f));
					}
					break;
				case 3:
					// Runs 0.1 s after a kill; health is then below 1, so the tail below spawns no
					// impact effect.
					if (GameBoard.audioOn)
						board.audio.PlayOneShot(board.coinsSFX, 0.4f);
					break;
				default:
					// Out-of-range or empty cells end quietly, so a caller can hit every slot
					// without checking occupancy first.
					if (cellIndex < 0 || cellIndex > 11)
						return false;
					board.GetCellState(cellIndex);
					if (GameBoard.boardState[cellIndex].cellState == GameCellStates.EMPTY)
						return false;
					if (GameBoard.audioOn)
						board.audio.PlayOneShot(board.cuccooSFX, 0.4f);
					hitCell = GameBoard.boardState[cellIndex];
					hitCellData = (GameCell) hitCell.GetComponent(typeof(GameCell));
					healthBar = (EnemyHealthBar) hitCell.GetComponentInChildren(typeof(EnemyHealthBar));
					healthBar.hpDamaged = true;
					return Yield(2, new WaitForSeconds(0.1f));
				}
				// Reached after a hit the enemy survives, which shows the impact effect, or after
				// a kill's coin sound.
				if (hitCellData.health >= 1)
				{
					UnityEngine.Object.Instantiate(board.impactAnim, new Vector2(hitCellData.posX, hitCellData.posY + 30), Quaternion.identity);
				}
				if (hitCellData.health < 1)
				{
					YieldDefault(1);
				}
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class iq : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal GameBoard board;

		public iq(GameBoard self_)
		{
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new ir(board);
		}

		[Serializable]
		internal sealed class ir : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int index;

			internal GameCell cell;

			internal GameCell cellData;

			internal GameBoard board;

			public ir(GameBoard self_)
			{
				board = self_;
			}

			/// <summary>
			/// Waits 1 s, then heals every occupied cell below maxEnemyHealth by a flat 10, up to
			/// that maximum: 95 + 10 gives 100 when the maximum is 100.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					index = 0;
					while (index < 12)
					{
						board.GetCellState(index);
						if (GameBoard.boardState[index].cellState != GameCellStates.EMPTY)
						{
							cell = GameBoard.boardState[index];
							cellData = (GameCell) cell.GetComponent(typeof(GameCell));
							// Full-health cells are skipped, so the heal effect appears only where
							// health actually rises.
							if (!(cellData.health >= cellData.maxEnemyHealth))
							{
								cellData.health = Mathf.Min(cellData.health + 10, cellData.maxEnemyHealth);
								UnityEngine.Object.Instantiate(board.healEffect, new Vector2(cellData.posX, cellData.posY + 5), Quaternion.identity);
							}
						}
						index++;
					}
					YieldDefault(1);
					return false;
				default:
					return Yield(2, new WaitForSeconds(1));
				}
			}
		}
	}

	[Serializable]
	internal sealed class iv : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal GameBoard board;

		public iv(GameBoard self_)
		{
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new iw(board);
		}

		[Serializable]
		internal sealed class iw : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int index;

			internal GameBoard board;

			public iw(GameBoard self_)
			{
				board = self_;
			}

			/// <summary>
			/// Sets clearStuns, then ends unless levelKilled has reached levelEnemies or the boss
			/// has died. On completion it sends a 999-damage hit to every slot and waits 1.5 s,
			/// then shows the banner at a fixed world position, raises trapClear and removes any
			/// dragon. After 2 s more it resets the level counters and opens the potion shop.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					UnityEngine.Object.Instantiate(board.levelCompletedText, new Vector2(4.4f, 15), Quaternion.identity);
					if (GameBoard.audioOn)
						board.audio.PlayOneShot(board.levelCompleteSFX, 0.6f);
					GameBoard.showSkillLabel = false;
					GameBoard.trapClear = true;
					if (GameBoard.dragonIndex != 0)
						board.clearDragon();
					return Yield(3, new WaitForSeconds(2));
				case 3:
					// Reset only after the 999-damage hits have added any kills of their own, so
					// the next level counts from zero.
					GameBoard.levelKilled = 0;
					// trapClear stays raised for the 2 s between the banner and the shop.
					GameBoard.trapClear = false;
					GameBoard.levelsCompleted++;
					board.potionShop();
					GameBoard.turns = 0;
					break;
				default:
					GameBoard.clearStuns = true;
					if (GameBoard.levelKilled < GameBoard.levelEnemies && !GameBoard.bossDie)
					{
						break;
					}
					index = 0;
					for (; index < 12; index++)
						board.StartCoroutine_Auto(board.enemyHit(index, 999));
					return Yield(2, new WaitForSeconds(1.5f));
				}
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed class ix : Boo.Lang.GenericGenerator<WaitForSeconds>
	{
		internal GameBoard board;

		public ix(GameBoard self_)
		{
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new iy(board);
		}

		[Serializable]
		internal sealed class iy : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal int spawnRoll;

			internal GameBoard board;

			public iy(GameBoard self_)
			{
				board = self_;
			}

			/// <summary>
			/// Sets the enemy cap, spawns one or two enemies and hands control back to the player.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				case 2:
					board.StartCoroutine_Auto(board.Spawn());
					break;
				default:
					// Later checks override earlier ones, so in story mode zone 8 caps at 3
					// whatever the kill count and endless mode always caps at 5. With 6 kills in
					// zone 8, the cap becomes 5 and then 3.
					if (GameBoard.enemiesKilled <= 4 && !GameBoard.endlessMode)
						GameBoard.totalEnemies = 3;
					if (GameBoard.enemiesKilled >= 5 && !GameBoard.endlessMode)
						GameBoard.totalEnemies = 5;
					if (GameBoard.zoneControl == 8)
						GameBoard.totalEnemies = 3;
					if (GameBoard.endlessMode)
						GameBoard.totalEnemies = 5;
					// After the boss dies nothing spawns, and this early return also skips
					// restoring canMove and clearing the skill flags below.
					if (GameBoard.bossDie)
					{
						return false;
					}
					spawnRoll = UnityEngine.Random.Range(0, 2);
					// Two spawns 0.2 s apart happen when at least three slots under the cap are
					// free and, outside endless mode, at least one enemy of this level has been
					// killed; otherwise there is one. With cap 5, one current enemy leaves 4 free
					// and gives two spawns, while three current enemies leave 2 free and give one.
					if ((GameBoard.totalEnemies - GameBoard.currentEnemies < 3 || GameBoard.levelKilled == 0) && (!GameBoard.endlessMode || GameBoard.totalEnemies - GameBoard.currentEnemies < 3))
					{
						board.StartCoroutine_Auto(board.Spawn());
						break;
					}
					board.StartCoroutine_Auto(board.Spawn());
					return Yield(2, new WaitForSeconds(0.2f));
				}
				// Movement returns only to a living player, but all eight skill flags are cleared
				// either way, so no skill carries into the next turn.
				if (!GameBoard.playerDead)
				{
					GameBoard.canMove = true;
					GameBoard.showSkillLabel = true;
				}
				GameBoard.swordsmanSkill = false;
				GameBoard.monkSkill = false;
				GameBoard.bardSkill = false;
				GameBoard.archerSkill = false;
				GameBoard.mageSkill = false;
				GameBoard.alchemistSkill = false;
				GameBoard.werewolfSkill = false;
				GameBoard.summonerSkill = false;
				YieldDefault(1);
				return false;
			}
		}
	}
}
