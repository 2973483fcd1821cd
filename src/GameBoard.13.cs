using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang;
using UnityEngine;


public partial class GameBoard : MonoBehaviour
{
	internal sealed partial class gy : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class gz : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// State 0 starts every unit's move, plays the sound and waits 0.2 seconds; state 2
			/// then calls Swap, so the board data changes only after the move animations have
			/// begun.
			/// </summary>
			public override bool MoveNext()
			{
				bool result = true;
				switch (_state)
				{
				// Swap runs here, after the wait, so every cellState test below still sees the
				// units at their old indices.
				case 2:
					acc.Swap();
					YieldDefault(1);
					return false;
				case 1:
					return false;
				}
				// Both objects are read before any move starts; each unit is sent to the other
				// index's position, with the unit at swapIndex1 heading for swapIndex2 and the
				// unit at swapIndex2 heading for swapIndex1.
				abk = GameBoard.boardState[GameBoard.swapIndex1];
				abl = GameBoard.boardState[GameBoard.swapIndex2];
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.SWORDSMAN)
				{
					abm = (swordsmanMove)abk.GetComponent(typeof(swordsmanMove));
					if (GameBoard.swapIndex2 == 12)
					{
						// Fixed slot positions: 12 is (-130,-150), 13 is (0,-150), 14 is
						// (130,-150) and 15 is (0,-300). Every unit type below repeats this same
						// table.
						abm.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abm.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abm.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abm.nextPos = new Vector2(0f, -300f);
					}
					// Lerp is called on the shared static instance, not on the component whose
					// nextPos was just set.
					swordsmanMove.SWORDSMAN_MOVE.Lerp();
				}
				// This test is separate from the one above, so when both cells hold swordsmen both
				// units get a target and Lerp runs twice.
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.SWORDSMAN)
				{
					abn = (swordsmanMove)abl.GetComponent(typeof(swordsmanMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abn.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abn.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abn.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abn.nextPos = new Vector2(0f, -300f);
					}
					swordsmanMove.SWORDSMAN_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.MONK)
				{
					abo = (monkMove)abk.GetComponent(typeof(monkMove));
					if (GameBoard.swapIndex2 == 12)
					{
						abo.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abo.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abo.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abo.nextPos = new Vector2(0f, -300f);
					}
					monkMove.MONK_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.MONK)
				{
					abp = (monkMove)abl.GetComponent(typeof(monkMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abp.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abp.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abp.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abp.nextPos = new Vector2(0f, -300f);
					}
					monkMove.MONK_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.ARCHER)
				{
					abq = (archerMove)abk.GetComponent(typeof(archerMove));
					if (GameBoard.swapIndex2 == 12)
					{
						abq.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abq.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abq.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abq.nextPos = new Vector2(0f, -300f);
					}
					archerMove.ARCHER_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.ARCHER)
				{
					abr = (archerMove)abl.GetComponent(typeof(archerMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abr.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abr.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abr.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abr.nextPos = new Vector2(0f, -300f);
					}
					archerMove.ARCHER_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.BARD)
				{
					abs = (bardMove)abk.GetComponent(typeof(bardMove));
					if (GameBoard.swapIndex2 == 12)
					{
						abs.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abs.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abs.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abs.nextPos = new Vector2(0f, -300f);
					}
					bardMove.BARD_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.BARD)
				{
					abt = (bardMove)abl.GetComponent(typeof(bardMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abt.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abt.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abt.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abt.nextPos = new Vector2(0f, -300f);
					}
					bardMove.BARD_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.MAGE)
				{
					abu = (mageMove)abk.GetComponent(typeof(mageMove));
					if (GameBoard.swapIndex2 == 12)
					{
						abu.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abu.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abu.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abu.nextPos = new Vector2(0f, -300f);
					}
					mageMove.MAGE_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.MAGE)
				{
					abv = (mageMove)abl.GetComponent(typeof(mageMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abv.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abv.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abv.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abv.nextPos = new Vector2(0f, -300f);
					}
					mageMove.MAGE_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.ALCHEMIST)
				{
					abw = (alchemistMove)abk.GetComponent(typeof(alchemistMove));
					if (GameBoard.swapIndex2 == 12)
					{
						abw.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						abw.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						abw.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						abw.nextPos = new Vector2(0f, -300f);
					}
					alchemistMove.ALCHEMIST_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.ALCHEMIST)
				{
					abx = (alchemistMove)abl.GetComponent(typeof(alchemistMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abx.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abx.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abx.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abx.nextPos = new Vector2(0f, -300f);
					}
					alchemistMove.ALCHEMIST_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.WEREWOLF)
				{
					aby = (werewolfMove)abk.GetComponent(typeof(werewolfMove));
					if (GameBoard.swapIndex2 == 12)
					{
						aby.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						aby.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						aby.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						aby.nextPos = new Vector2(0f, -300f);
					}
					werewolfMove.WEREWOLF_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.WEREWOLF)
				{
					abz = (werewolfMove)abl.GetComponent(typeof(werewolfMove));
					if (GameBoard.swapIndex1 == 12)
					{
						abz.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						abz.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						abz.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						abz.nextPos = new Vector2(0f, -300f);
					}
					werewolfMove.WEREWOLF_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex1].cellState == GameCellStates.SUMMONER)
				{
					aca = (summonerMove)abk.GetComponent(typeof(summonerMove));
					if (GameBoard.swapIndex2 == 12)
					{
						aca.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 13)
					{
						aca.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex2 == 14)
					{
						aca.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex2 == 15)
					{
						aca.nextPos = new Vector2(0f, -300f);
					}
					summonerMove.SUMMONER_MOVE.Lerp();
				}
				if (GameBoard.boardState[GameBoard.swapIndex2].cellState == GameCellStates.SUMMONER)
				{
					acb = (summonerMove)abl.GetComponent(typeof(summonerMove));
					if (GameBoard.swapIndex1 == 12)
					{
						acb.nextPos = new Vector2(-130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 13)
					{
						acb.nextPos = new Vector2(0f, -150f);
					}
					else if (GameBoard.swapIndex1 == 14)
					{
						acb.nextPos = new Vector2(130f, -150f);
					}
					else if (GameBoard.swapIndex1 == 15)
					{
						acb.nextPos = new Vector2(0f, -300f);
					}
					summonerMove.SUMMONER_MOVE.Lerp();
				}
				// The comparison is with result, which is always true at this point, so the sound
				// plays only when audioOn is true.
				if (GameBoard.audioOn == result)
				{
					// Played once per swap at volume 0.7, before the 0.2 second wait.
					acc.audio.PlayOneShot(acc.swapSFX, 0.7f);
				}
				return Yield(2, new WaitForSeconds(0.2f));
			}
		}
	}

	/// <summary>
	/// Sweeps flame down a column in 0.1 second steps, from three cells above mageFireIndex to
	/// twelve above, calling enemyHit on each cell that is not EMPTY.
	/// </summary>
	[Serializable]
	internal sealed class DoMageFireRoutine : GenericGenerator<WaitForSeconds>
	{
		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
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
				case 1:
					return false;
				case 2:
					// Only this first cell, three above the mage, is skipped when it holds a
					// DRAGON; the cells at -6, -9 and -12 get no such check and always show flame.
					if (boardState[mageFireIndex - 3].cellState != GameCellStates.DRAGON)
					{
						// The flame is raised 40 units above the cell's stored position.
						UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent3.posX, cellComponent3.posY + 40f), Quaternion.identity);
						if (boardState[mageFireIndex - 3].cellState != GameCellStates.EMPTY)
						{
							// Each hit runs as its own coroutine, so the sweep moves on without
							// waiting for the damage to finish.
							self.StartCoroutine_Auto(self.enemyHit(mageFireIndex - 3, mageSkillDamage));
						}
					}
					// Each cell's GameCell is fetched one step before its flame is shown, so the
					// position read in the next state is the one captured before the 0.1 second
					// wait.
					cell6 = boardState[mageFireIndex - 6];
					cellComponent6 = (GameCell)cell6.GetComponent(typeof(GameCell));
					return Yield(3, new WaitForSeconds(0.1f));
				case 3:
					UnityEngine.Object.Instantiate(self.flameEffect, new Vector2(cellComponent6.posX, cellComponent6.posY + 40f), Quaternion.identity);
					// EMPTY cells still show flame but are not passed to enemyHit.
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
					// processed; a sweep stopped part way leaves the count unchanged.
					mageFireTurns--;
					YieldDefault(1);
					return false;
				}
				// The four cells hit are mageFireIndex - 3, -6, -9 and -12, so mageFireIndex must
				// be at least 12 or the -12 lookup throws. For example, mageFireIndex 15 sweeps
				// cells 12, 9, 6 and 3.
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

		/// <summary>
		/// Each enumeration gets a fresh Enumerator bound to the same board, so a restarted sweep
		/// begins again at state 0.
		/// </summary>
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
