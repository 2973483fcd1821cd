/*
 * Plays a mage fire attack as a coroutine that steps down a column of board cells at mageFireIndex
 * minus 3, 6, 9 and 12, waiting 0.1 seconds between steps. At each cell it spawns a flame effect
 * and, if the cell is not empty, starts enemyHit with mageSkillDamage. The board state, index,
 * damage and turn count are used without an instance, so they are shared static values on
 * GameBoard. hc is a second generator that hands its board to a new hd enumerator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;


public partial class GameBoard : MonoBehaviour
{
	/// <summary>
	/// Each GetEnumerator call returns a fresh Enumerator bound to the same board, so every new
	/// iteration starts the sweep from the first cell.
	/// </summary>
	[Serializable]
	internal sealed class DoMageFireRoutine : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Each cell is fetched one step before its flame, and its component is kept here so it
			/// survives the wait.
			/// </summary>
			internal GameCell cell3;

			internal GameCell cellComponent3;

			internal GameCell cell6;

			internal GameCell cellComponent6;

			internal GameCell cell9;

			internal GameCell cellComponent9;

			internal GameCell cell12;

			internal GameCell cellComponent12;

			internal GameBoard self;

			public Enumerator(GameBoard self_)
			{
				self = self_;
			}

			public override bool MoveNext()
			{
				switch (_state)
				{
				// State 1 marks a finished sweep, so later MoveNext calls return false.
				case 1:
					return false;
				case 2:
					// Only the first cell is skipped when it holds a dragon; the deeper cells have
					// no such check.
					if (boardState[mageFireIndex - 3].cellState != GameCellStates.DRAGON)
					{
						// The flame is placed 40 units above the cell's stored position.
						UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent3.posX, cellComponent3.posY + 40f), Quaternion.identity);
						if (boardState[mageFireIndex - 3].cellState != GameCellStates.EMPTY)
						{
							// enemyHit runs as its own coroutine, so the damage plays alongside
							// the sweep rather than delaying it.
							self.StartCoroutine_Auto(self.enemyHit(mageFireIndex - 3, mageSkillDamage));
						}
					}
					cell6 = boardState[mageFireIndex - 6];
					cellComponent6 = (GameCell)cell6.GetComponent(typeof(GameCell));
					return Yield(3, new WaitForSeconds(0.1f));
				case 3:
					UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent6.posX, cellComponent6.posY + 40f), Quaternion.identity);
					if (boardState[mageFireIndex - 6].cellState != GameCellStates.EMPTY)
					{
						self.StartCoroutine_Auto(self.enemyHit(mageFireIndex - 6, mageSkillDamage));
					}
					cell9 = boardState[mageFireIndex - 9];
					cellComponent9 = (GameCell)cell9.GetComponent(typeof(GameCell));
					return Yield(4, new WaitForSeconds(0.1f));
				case 4:
					UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent9.posX, cellComponent9.posY + 40f), Quaternion.identity);
					if (boardState[mageFireIndex - 9].cellState != GameCellStates.EMPTY)
					{
						self.StartCoroutine_Auto(self.enemyHit(mageFireIndex - 9, mageSkillDamage));
					}
					cell12 = boardState[mageFireIndex - 12];
					cellComponent12 = (GameCell)cell12.GetComponent(typeof(GameCell));
					return Yield(5, new WaitForSeconds(0.1f));
				case 5:
					UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent12.posX, cellComponent12.posY + 40f), Quaternion.identity);
					if (boardState[mageFireIndex - 12].cellState != GameCellStates.EMPTY)
					{
						self.StartCoroutine_Auto(self.enemyHit(mageFireIndex - 12, mageSkillDamage));
					}
					// Counted down once per full sweep, only after all four cells have been
					// processed, and not below 0; a sweep stopped part way leaves the count
					// unchanged.
					if (mageFireTurns > 0)
					{
						mageFireTurns--;
					}
					YieldDefault(1);
					return false;
				}
				// This is the entry step. For example, with mageFireIndex 14 the sweep reaches
				// cells 11, 8, 5 and 2.
				cell3 = boardState[mageFireIndex - 3];
				cellComponent3 = (GameCell)cell3.GetComponent(typeof(GameCell));
				return Yield(2, new WaitForSeconds(0.1f));
			}
		}

		internal GameBoard self;

		public DoMageFireRoutine(GameBoard self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}
	}

	[Serializable]
	internal sealed partial class hc : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed partial class hd : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// The board passed in by hc is held here for the enumerator's use.
			/// </summary>
			internal GameBoard aco;

			public hd(GameBoard self_)
			{
				aco = self_;
			}
		}

		internal GameBoard acn;

		public hc(GameBoard self_)
		{
			acn = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new hd(acn);
		}
	}
}
