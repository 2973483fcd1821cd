/*
 * Runs two timed monk actions as coroutine state machines. One is an attack on the cell at
 * cellIndex - 3 that either kicks or shoots. The other is a push that slides the pieces in cells
 * cellIndex, -3, -6 and -9 toward lower indices. Each generator stores only the index and the
 * board, and GetEnumerator builds a fresh enumerator, so every run of MoveNext starts in its
 * default branch. That branch reads the shared static board state, starts animations, effects and
 * sounds, and yields a WaitForSeconds while recording the next state. The next state reads the
 * board again and applies the outcome through SetCellState, enemyHit or monkKick, and
 * YieldDefault(1) parks the enumerator in state 1, which ends it.
 */
using UnityEngine;
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;

public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Generator for the monk's attack from cellIndex against the cell at cellIndex - 3, so
	/// cellIndex - 3 has to be a valid index of boardState.
	/// </summary>
	[Serializable]
	internal sealed class MonkAttackGenerator : GenericGenerator<WaitForSeconds>
	{
		internal int cellIndex;

		internal GameBoard board;

		public MonkAttackGenerator(int cellIndex, GameBoard self_)
		{
			this.cellIndex = cellIndex;
			board = self_;
		}

		/// <summary>
		/// Each call returns a new enumerator with its own fields, so two runs for the same cell
		/// never share progress.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new MonkAttackEnumerator(cellIndex, board);
		}

		[Serializable]
		internal sealed class MonkAttackEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameCell kickedCell;

			internal GameCell kicked;

			internal GameCell targetCell;

			internal GameCell target;

			internal int cellIndex;

			internal GameBoard board;

			public MonkAttackEnumerator(int cellIndex, GameBoard self_)
			{
				this.cellIndex = cellIndex;
				board = self_;
			}

			/// <summary>
			/// State 0 decides between kick and shot and waits 0.2 s. State 2 applies the kick,
			/// state 3 applies the shot, and state 1 is finished.
			/// </summary>
			public override bool MoveNext()
			{
				// result is always true, so each comparison with it below is a plain test against
				// true.
				bool result = true;
				switch (_state)
				{
				case 1:
					return false;
				// Runs 0.2 s after the kick started, so the target cell is read again here rather
				// than trusted from state 0.
				case 2:
					// A dragon in the target cell ends the run with no impact and no shot.
					if (boardState[cellIndex - 3].cellState == GameCellStates.DRAGON)
					{
						return false;
					}
					else if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY)
					{
						kickedCell = boardState[cellIndex - 3];
						kicked = (GameCell)kickedCell.GetComponent(typeof(GameCell));
						// The impact effect is placed 10 left of and 35 below the kicked cell's
						// posX/posY.
						UnityEngine.Object.Instantiate(board.kickImpact, new Vector2((float)(kicked.posX - 10), (float)(kicked.posY - 35)), Quaternion.identity);
						board.StartCoroutine_Auto(board.monkKick(cellIndex - 3));
					}
					// monkSkill is normally still true here, so BeginShot returns false and the
					// kick path ends. Only if monkSkill was cleared during the wait does a shot
					// follow.
					return BeginShot(result);
				// Runs 0.2 s after the shot started. Damage is dealt only if the target cell is
				// still occupied, so a target that left during the wait takes no hit.
				case 3:
					targetCell = boardState[cellIndex - 3];
					target = (GameCell)targetCell.GetComponent(typeof(GameCell));
					if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY)
					{
						board.StartCoroutine_Auto(board.enemyHit(cellIndex - 3, monkDamage));
					}
					// Moves to state 1 so any further MoveNext returns false.
					YieldDefault(1);
					return false;
				default:
					// Standing on the web cell clears webIndex to 0 whether or not the web is
					// active. When webActive is true the attack then ends before any animation or
					// sound.
					if (cellIndex == webIndex)
					{
						webIndex = 0;
						if (webActive == result)
						{
							return false;
						}
					}
					// Without the skill the monk shoots instead of kicking.
					if (monkSkill != result)
					{
						return BeginShot(result);
					}
					// The kick path sets both shared flags before the wait, so other code sees
					// them during the 0.2 s pause.
					stunable = true;
					monkSkillAnim = true;
					// The sound depends on the target. An empty or dragon cell plays monkKickSFX,
					// and any other state reaches the else branch and plays monkKickHitSFX.
					if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY || boardState[cellIndex - 3].cellState == GameCellStates.DRAGON)
					{
						if (audioOn == result)
						{
							board.audio.PlayOneShot(board.monkKickSFX, 0.5f);
						}
					}
					else if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY || boardState[cellIndex - 3].cellState != GameCellStates.DRAGON)
					{
						if (audioOn == result)
						{
							board.audio.PlayOneShot(board.monkKickHitSFX, 0.5f);
						}
					}
					// Resumes in state 2 after 0.2 s.
					return Yield(2, new WaitForSeconds(0.2f));
				}
			}

			/// <summary>
			/// Shared start of the shot, used both by state 0 without the skill and by state 2
			/// after a kick. It ends the run (false) when the skill is on or the target is a
			/// dragon. Otherwise it raises monkShootAnim and resumes in state 3 after 0.2 s.
			/// </summary>
			private bool BeginShot(bool result)
			{
				if (monkSkill == result)
				{
					return false;
				}
				if (boardState[cellIndex - 3].cellState == GameCellStates.DRAGON)
				{
					return false;
				}
				monkShootAnim = true;
				if (audioOn == result)
				{
					board.audio.PlayOneShot(board.monkAttackSFX, 0.4f);
				}
				return Yield(3, new WaitForSeconds(0.2f));
			}
		}
	}

	/// <summary>
	/// Generator for the monk's push from cellIndex. It reads boardState down to cellIndex - 9, so
	/// that index has to be valid.
	/// </summary>
	[Serializable]
	internal sealed class MonkPushGenerator : GenericGenerator<WaitForSeconds>
	{
		internal int cellIndex;

		internal GameBoard board;

		public MonkPushGenerator(int cellIndex, GameBoard self_)
		{
			this.cellIndex = cellIndex;
			board = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new MonkPushEnumerator(cellIndex, board);
		}

		[Serializable]
		internal sealed class MonkPushEnumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// The front* fields hold the piece found at cellIndex. The other groups hold the
			/// pieces it pushes and the cells they land on, one group per branch.
			/// </summary>
			internal GameCell frontCell;

			internal GameCell front;

			internal float frontHealth;

			internal GameCellStates frontState;

			internal GameCell threeStepCell;

			internal GameCell threeStep;

			internal GameCell twoStepCell;

			internal GameCell twoStep;

			internal GameCell secondCell;

			internal GameCell second;

			internal float secondHealth;

			internal GameCellStates secondState;

			internal GameCell frontLandingCell;

			internal GameCell frontLanding;

			internal GameCell secondLandingCell;

			internal GameCell secondLanding;

			internal GameCell thirdCell;

			internal GameCell third;

			internal float thirdHealth;

			internal GameCellStates thirdState;

			internal GameCell frontTargetCell;

			internal GameCell frontTarget;

			internal GameCell thirdTargetCell;

			internal GameCell thirdTarget;

			internal GameCell nearCell;

			internal GameCell near;

			internal float nearHealth;

			internal GameCellStates nearState;

			internal GameCell farCell;

			internal GameCell far;

			internal float farHealth;

			internal GameCellStates farState;

			internal GameCell shiftedFrontCell;

			internal GameCell shiftedFront;

			internal GameCell shiftedNearCell;

			internal GameCell shiftedNear;

			internal GameCell shiftedFarCell;

			internal GameCell shiftedFar;

			internal GameCell blockerCell;

			internal GameCell blocker;

			internal float blockerHealth;

			internal GameCellStates blockerState;

			internal GameCell movedFrontCell;

			internal GameCell movedFront;

			internal GameCell movedBlockerCell;

			internal GameCell movedBlocker;

			internal GameCell steppedCell;

			internal GameCell stepped;

			internal int cellIndex;

			internal GameBoard board;

			public MonkPushEnumerator(int cellIndex, GameBoard self_)
			{
				this.cellIndex = cellIndex;
				board = self_;
			}

			/// <summary>
			/// Cells are addressed in steps of 3: cellIndex, cellIndex - 3, cellIndex - 6 and
			/// cellIndex - 9.
			/// </summary>
			public override bool MoveNext()
			{
				switch (_state)
				{
				case 1:
					return false;
				// All three lower cells were empty, so the front piece moves three steps to
				// cellIndex - 9 and is hit there.
				case 2:
					// The source cell is emptied first, so the piece is carried over only by the
					// frontState and frontHealth saved before the wait.
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 9, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
					threeStepCell = boardState[cellIndex - 9];
					threeStep = (GameCell)threeStepCell.GetComponent(typeof(GameCell));
					// The new cell's health is set from the snapshot after its state is written,
					// so the piece keeps the health it had at cellIndex.
					threeStep.health = frontHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 9, monkSkillDamage));
					break;
				// Only cellIndex - 9 was occupied, so the front piece moves two steps to cellIndex
				// - 6.
				case 3:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 6, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					twoStepCell = boardState[cellIndex - 6];
					twoStep = (GameCell)twoStepCell.GetComponent(typeof(GameCell));
					twoStep.health = frontHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 6, monkSkillDamage));
					break;
				// cellIndex - 3 held a second piece and the two cells beyond it were empty. Both
				// pieces move two steps, front to cellIndex - 6 and second to cellIndex - 9, and
				// only the front piece is hit.
				case 4:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 3, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
					board.SetCellState(cellIndex - 6, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					board.SetCellState(cellIndex - 9, secondState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
					frontLandingCell = boardState[cellIndex - 6];
					frontLanding = (GameCell)frontLandingCell.GetComponent(typeof(GameCell));
					frontLanding.health = frontHealth;
					secondLandingCell = boardState[cellIndex - 9];
					secondLanding = (GameCell)secondLandingCell.GetComponent(typeof(GameCell));
					secondLanding.health = secondHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 6, monkSkillDamage));
					break;
				// Only cellIndex - 6 was occupied. The front piece lands on cellIndex - 6 and the
				// piece that was there moves one step to cellIndex - 9, both keeping their saved
				// health.
				case 5:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					// cellIndex - 6 is emptied and then written with frontState, so the net result
					// is the front piece in that cell.
					board.SetCellState(cellIndex - 6, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					board.SetCellState(cellIndex - 6, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					board.SetCellState(cellIndex - 9, thirdState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
					frontTargetCell = boardState[cellIndex - 6];
					frontTarget = (GameCell)frontTargetCell.GetComponent(typeof(GameCell));
					frontTarget.health = frontHealth;
					thirdTargetCell = boardState[cellIndex - 9];
					thirdTarget = (GameCell)thirdTargetCell.GetComponent(typeof(GameCell));
					thirdTarget.health = thirdHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 6, monkSkillDamage));
					break;
				// Only cellIndex - 9 was empty. All three pieces shift one step (front to -3, near
				// to -6, far to -9) and the hit lands on cellIndex - 3.
				case 6:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 3, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
					board.SetCellState(cellIndex - 6, nearState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					board.SetCellState(cellIndex - 9, farState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
					shiftedFrontCell = boardState[cellIndex - 3];
					shiftedFront = (GameCell)shiftedFrontCell.GetComponent(typeof(GameCell));
					shiftedFront.health = frontHealth;
					shiftedNearCell = boardState[cellIndex - 6];
					shiftedNear = (GameCell)shiftedNearCell.GetComponent(typeof(GameCell));
					shiftedNear.health = nearHealth;
					shiftedFarCell = boardState[cellIndex - 9];
					shiftedFar = (GameCell)shiftedFarCell.GetComponent(typeof(GameCell));
					shiftedFar.health = farHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 3, monkSkillDamage));
					break;
				// cellIndex - 3 and cellIndex - 9 were occupied and cellIndex - 6 empty. The front
				// piece moves to -3 and the piece from -3 to -6, leaving -9 as it was.
				case 7:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 3, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
					board.SetCellState(cellIndex - 3, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
					board.SetCellState(cellIndex - 6, blockerState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
					movedFrontCell = boardState[cellIndex - 3];
					movedFront = (GameCell)movedFrontCell.GetComponent(typeof(GameCell));
					movedFront.health = frontHealth;
					movedBlockerCell = boardState[cellIndex - 6];
					movedBlocker = (GameCell)movedBlockerCell.GetComponent(typeof(GameCell));
					movedBlocker.health = blockerHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 3, monkSkillDamage));
					break;
				// Only cellIndex - 3 was empty, with -6 and -9 occupied, so the front piece steps
				// once and is hit there.
				case 8:
					board.SetCellState(cellIndex, GameCellStates.EMPTY);
					board.SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
					board.SetCellState(cellIndex - 3, frontState);
					board.SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
					steppedCell = boardState[cellIndex - 3];
					stepped = (GameCell)steppedCell.GetComponent(typeof(GameCell));
					stepped.health = frontHealth;
					board.StartCoroutine_Auto(board.enemyHit(cellIndex - 3, monkSkillDamage));
					break;
				default:
					// Ends at once when all four cells are occupied, since nothing can move.
					if (boardState[cellIndex].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
					{
						return false;
					}
					// Health and state are read before anything changes, because the later state
					// empties cellIndex before writing the destination.
					frontCell = boardState[cellIndex];
					front = (GameCell)frontCell.GetComponent(typeof(GameCell));
					frontHealth = front.health;
					frontState = front.cellState;
					// The branches are tested in this order, and each later test relies on the
					// earlier ones having failed. For example, reaching the cellIndex - 9 test
					// means cells -3 and -6 are both occupied.
					if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 6].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY)
					{
						front.LerpBack3();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						// This branch waits 0.25 s, the others 0.2 s.
						return Yield(2, new WaitForSeconds(0.25f));
					}
					if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 6].cellState == GameCellStates.EMPTY)
					{
						front.LerpBack2();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(3, new WaitForSeconds(0.2f));
					}
					// Here cellIndex - 3 is occupied, since the branch above needed it empty.
					if (boardState[cellIndex - 6].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY)
					{
						secondCell = boardState[cellIndex - 3];
						second = (GameCell)secondCell.GetComponent(typeof(GameCell));
						secondHealth = second.health;
						secondState = second.cellState;
						front.LerpBack2();
						second.LerpBack2();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(4, new WaitForSeconds(0.2f));
					}
					// Here cellIndex - 6 is occupied, since the branch for -6 and -9 both empty
					// failed.
					if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY)
					{
						thirdCell = boardState[cellIndex - 6];
						third = (GameCell)thirdCell.GetComponent(typeof(GameCell));
						thirdHealth = third.health;
						thirdState = third.cellState;
						front.LerpBack2();
						third.LerpBack();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(5, new WaitForSeconds(0.2f));
					}
					// Reached with cellIndex - 3 and cellIndex - 6 both occupied, so all three
					// pieces move one step.
					if (boardState[cellIndex - 9].cellState == GameCellStates.EMPTY)
					{
						nearCell = boardState[cellIndex - 3];
						near = (GameCell)nearCell.GetComponent(typeof(GameCell));
						nearHealth = near.health;
						nearState = near.cellState;
						farCell = boardState[cellIndex - 6];
						far = (GameCell)farCell.GetComponent(typeof(GameCell));
						farHealth = far.health;
						farState = far.cellState;
						front.LerpBack();
						near.LerpBack();
						far.LerpBack();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(6, new WaitForSeconds(0.2f));
					}
					// Reached with cellIndex - 3 and cellIndex - 9 occupied.
					if (boardState[cellIndex - 6].cellState == GameCellStates.EMPTY)
					{
						blockerCell = boardState[cellIndex - 3];
						blocker = (GameCell)blockerCell.GetComponent(typeof(GameCell));
						blockerHealth = blocker.health;
						blockerState = blocker.cellState;
						front.LerpBack();
						blocker.LerpBack();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(7, new WaitForSeconds(0.2f));
					}
					// Reached with cellIndex - 6 and cellIndex - 9 occupied.
					if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY)
					{
						front.LerpBack();
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)front.posX, (float)(front.posY + 20)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX + 30), (float)(front.posY + 10)), Quaternion.identity);
						UnityEngine.Object.Instantiate(board.dust2, new Vector2((float)(front.posX - 30), (float)(front.posY + 40)), Quaternion.identity);
						return Yield(8, new WaitForSeconds(0.2f));
					}
					// Left when all three lower cells are occupied. The four-cell check above let
					// this through only because cellIndex itself was empty, so nothing moves.
					break;
				}
				// Every finished branch comes here, and state 1 makes further MoveNext calls
				// return false.
				YieldDefault(1);
				return false;
			}
		}
	}

	[Serializable]
	internal sealed partial class hu : GenericGenerator<WaitForSeconds>
	{
		internal int ags;

		internal GameBoard agt;

		/// <summary>
		/// Keeps the given cellIndex in ags and the board in agt.
		/// </summary>
		public hu(int cellIndex, GameBoard self_)
		{
			ags = cellIndex;
			agt = self_;
		}

		/// <summary>
		/// Each call passes the stored index and board into a new hv, so no progress is shared
		/// between runs.
		/// </summary>
		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new hv(ags, agt);
		}

		[Serializable]
		internal sealed partial class hv : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameCell agu;

			internal GameCell agv;

			internal GameObject agw;

			internal int agx;

			internal GameBoard agy;

			/// <summary>
			/// Keeps the given cellIndex in agx and the board in agy.
			/// </summary>
			public hv(int cellIndex, GameBoard self_)
			{
				agx = cellIndex;
				agy = self_;
			}
		}
	}
}
