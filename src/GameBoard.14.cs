/*
 * Runs three hand-written coroutine state machines over GameBoard's static fields. The first is a
 * heal sweep that flashes matching units in board cells 12 to 15 and then heals every wounded unit
 * by bardHeal. The other two form a tutorial loop that moves forward one page for each accepted
 * tap. Each MoveNext stores its resume point in _state through Yield and uses state 1 to mean
 * finished, and any other unlisted state counts as the first call. TutorialStart consumes
 * tutorialAcceptTap and launches TutorialProgress, which sets per-page flags and raises
 * tutorialAcceptTap again once the page is shown, so the two alternate.
 */
using Boo.Lang;
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
	internal sealed partial class hc : GenericGenerator<WaitForSeconds>
	{
		internal sealed partial class hd : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Units checked per cell; also the length of healedUnits and the index range SetGreen
			/// maps.
			/// </summary>
			private const int UnitCount = 8;

			/// <summary>
			/// Four cells times UnitCount: a step from 0 to 31 encodes cell 12 + step / 8 and unit
			/// step % 8.
			/// </summary>
			private const int HealSteps = 32;

			/// <summary>
			/// Indexed by unit number, in the same order SetGreen uses for its green flags.
			/// </summary>
			private static readonly GameCellStates[] healedUnits = new GameCellStates[]
			{
				GameCellStates.SWORDSMAN,
				GameCellStates.MONK,
				GameCellStates.BARD,
				GameCellStates.ARCHER,
				GameCellStates.MAGE,
				GameCellStates.ALCHEMIST,
				GameCellStates.WEREWOLF,
				GameCellStates.SUMMONER
			};

			/// <summary>
			/// One screen position per cell 12 to 15, picked by step / UnitCount.
			/// </summary>
			private static readonly Vector2[] cellPositions = new Vector2[]
			{
				new Vector2(-130f, -140f),
				new Vector2(0f, -140f),
				new Vector2(110f, -140f),
				new Vector2(0f, -270f)
			};

			public override bool MoveNext()
			{
				bool flag = true;
				if (_state == 1)
				{
					return false;
				}
				int step;
				// This branch resumes after a flash. Yield stored step + 2, so _state - 1 is the
				// next step and (step - 1) % 8 is the unit to turn off. Example: a monk flashed in
				// cell 13 at step 9 stores state 11, and the resume clears unit 1 and carries on
				// from step 10.
				if (_state >= 2 && _state < 2 + HealSteps)
				{
					step = _state - 1;
					SetGreen((step - 1) % UnitCount, false);
				}
				else
				{
					// Only a fresh run plays the sound; resumed runs skip it.
					if (GameBoard.audioOn == flag)
					{
						aco.audio.PlayOneShot(aco.bardHealSFX, 0.8f);
					}
					step = 0;
				}
				for (; step < HealSteps; step++)
				{
					int cell = 12 + step / UnitCount;
					int unit = step % UnitCount;
					// Cell state is refreshed once per cell, at its first unit, and not again when
					// resuming partway through a cell.
					if (unit == 0)
					{
						aco.GetCellState(cell);
					}
					if (GameBoard.boardState[cell].cellState == healedUnits[unit])
					{
						UnityEngine.Object.Instantiate(aco.healEffect, cellPositions[step / UnitCount], Quaternion.identity);
						SetGreen(unit, true);
						// Each step flashes at most one unit, pauses 0.1 s, and the scan picks up
						// at the following step.
						return Yield(step + 2, new WaitForSeconds(0.1f));
					}
				}
				// Every wounded unit is healed once per run, whether or not it stood in a healing
				// cell. A unit below max is healed up to its max. Example: max 100, HP 95,
				// bardHeal 10 gives 100.
				if (!(GameBoard.swordsmanHP >= GameBoard.maxSwordsmanHP))
				{
					GameBoard.swordsmanHP = Mathf.Min(GameBoard.swordsmanHP + GameBoard.bardHeal, GameBoard.maxSwordsmanHP);
				}
				if (!(GameBoard.monkHP >= GameBoard.maxMonkHP))
				{
					GameBoard.monkHP = Mathf.Min(GameBoard.monkHP + GameBoard.bardHeal, GameBoard.maxMonkHP);
				}
				if (!(GameBoard.bardHP >= GameBoard.maxBardHP))
				{
					GameBoard.bardHP = Mathf.Min(GameBoard.bardHP + GameBoard.bardHeal, GameBoard.maxBardHP);
				}
				if (!(GameBoard.archerHP >= GameBoard.maxArcherHP))
				{
					GameBoard.archerHP = Mathf.Min(GameBoard.archerHP + GameBoard.bardHeal, GameBoard.maxArcherHP);
				}
				if (!(GameBoard.mageHP >= GameBoard.maxMageHP))
				{
					GameBoard.mageHP = Mathf.Min(GameBoard.mageHP + GameBoard.bardHeal, GameBoard.maxMageHP);
				}
				if (!(GameBoard.alchemistHP >= GameBoard.maxAlchemistHP))
				{
					GameBoard.alchemistHP = Mathf.Min(GameBoard.alchemistHP + GameBoard.bardHeal, GameBoard.maxAlchemistHP);
				}
				if (!(GameBoard.werewolfHP >= GameBoard.maxWerewolfHP))
				{
					GameBoard.werewolfHP = Mathf.Min(GameBoard.werewolfHP + GameBoard.bardHeal, GameBoard.maxWerewolfHP);
				}
				if (!(GameBoard.summonerHP >= GameBoard.maxSummonerHP))
				{
					GameBoard.summonerHP = Mathf.Min(GameBoard.summonerHP + GameBoard.bardHeal, GameBoard.maxSummonerHP);
				}
				// Counts down once per complete run, after all flashes, and not below 0.
				if (GameBoard.bardHealTurns > 0)
				{
					GameBoard.bardHealTurns--;
				}
				// Marks the run finished so a later MoveNext returns false at once.
				YieldDefault(1);
				return false;
			}

			/// <summary>
			/// Indices outside 0 to 7 change nothing.
			/// </summary>
			private static void SetGreen(int unit, bool value)
			{
				switch (unit)
				{
				case 0:
					GameBoard.swordsmanGreen = value;
					break;
				case 1:
					GameBoard.monkGreen = value;
					break;
				case 2:
					GameBoard.bardGreen = value;
					break;
				case 3:
					GameBoard.archerGreen = value;
					break;
				case 4:
					GameBoard.mageGreen = value;
					break;
				case 5:
					GameBoard.alchemistGreen = value;
					break;
				case 6:
					GameBoard.werewolfGreen = value;
					break;
				case 7:
					GameBoard.summonerGreen = value;
					break;
				}
			}
		}
	}

	[Serializable]
	internal sealed class TutorialStartGenerator : GenericGenerator<WaitForSeconds>
	{
		internal GameBoard self;

		public TutorialStartGenerator(GameBoard self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameBoard self;

			public Enumerator(GameBoard self_)
			{
				self = self_;
			}

			public override bool MoveNext()
			{
				bool flag = true;
				switch (_state)
				{
				default:
					// This is a single check, not a wait: without a pending tap the coroutine ends
					// at once. Clearing the flag stops a second tap from starting another page
					// run.
					if (GameBoard.tutorialAcceptTap)
					{
						if (GameBoard.audioOn == flag)
						{
							self.audio.PlayOneShot(self.rockyTapSFX, 1f);
						}
						GameBoard.tutorialAcceptTap = false;
						return Yield(2, new WaitForSeconds(0.1f));
					}
					return false;
				case 2:
					// Starts a separate TutorialProgress run, then this one finishes.
					self.StartCoroutine_Auto(self.TutorialProgress());
					YieldDefault(1);
					return false;
				case 1:
					return false;
				}
			}
		}
	}

	[Serializable]
	internal sealed class TutorialProgressGenerator : GenericGenerator<WaitForSeconds>
	{
		internal GameBoard self;

		public TutorialProgressGenerator(GameBoard self_)
		{
			self = self_;
		}

		public override IEnumerator<WaitForSeconds> GetEnumerator()
		{
			return new Enumerator(self);
		}

		[Serializable]
		internal sealed class Enumerator : GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			internal GameBoard self;

			public Enumerator(GameBoard self_)
			{
				self = self_;
			}

			public override bool MoveNext()
			{
				bool flag = true;
				switch (_state)
				{
				// Reached 0.5 s after a page is shown. canMove is true only on pages 4 and 8, and
				// showSkillLabel turns on for pages 7 and 8. Setting tutorialAcceptTap lets the
				// next TutorialStart run go through.
				case 7:
					GameBoard.tutorialPageTap = true;
					if (GameBoard.tutorialPage == 2)
					{
						GameBoard.showHealth = true;
					}
					if (GameBoard.tutorialPage == 4 || GameBoard.tutorialPage == 8)
					{
						GameBoard.canMove = true;
					}
					if (GameBoard.tutorialPage != 4 && GameBoard.tutorialPage != 8)
					{
						GameBoard.canMove = false;
					}
					if (GameBoard.tutorialPage == 7 || GameBoard.tutorialPage == 8)
					{
						GameBoard.showSkillLabel = true;
					}
					if (GameBoard.tutorialPage == 9)
					{
						GameBoard.showSkillLabel = false;
					}
					GameBoard.tutorialAcceptTap = true;
					YieldDefault(1);
					return false;
				case 1:
					return false;
				default:
					// Entry on a tap. Page 3 adds a flat 15 to swordsmanHP, flashes it green for
					// 0.1 s, and waits 1 s before closing the page.
					GameBoard.tutorialPageTap = false;
					if (GameBoard.tutorialPage == 3)
					{
						if (GameBoard.audioOn == flag)
						{
							self.audio.PlayOneShot(self.bardHealSFX, 0.8f);
						}
						UnityEngine.Object.Instantiate(self.healEffect, new Vector2(0f, -260f), Quaternion.identity);
						GameBoard.swordsmanHP += 15;
						GameBoard.swordsmanGreen = true;
						return Yield(2, new WaitForSeconds(0.1f));
					}
					return EndPage();
				case 2:
					GameBoard.swordsmanGreen = false;
					return Yield(3, new WaitForSeconds(1f));
				case 3:
					return EndPage();
				// Reached one second after the page 8 exit.
				case 4:
					self.StartCoroutine_Auto(self.PlayerAttacks());
					GameBoard.showSkillLabel = false;
					return WaitForNextPage();
				case 5:
					// On the page 5 path the tutorial is unhidden after the 1.8 s attack pause,
					// then waits 0.8 s more before the next page.
					GameBoard.tutorialHide = false;
					return Yield(6, new WaitForSeconds(0.8f));
				case 6:
					return ShowNextPage();
				}
			}

			/// <summary>
			/// Closes the current page. Pages 5 and 8 hide the tutorial and start player attacks,
			/// page 8 only after a 1 s wait through state 4.
			/// </summary>
			private bool EndPage()
			{
				GameBoard.tutorialOn = false;
				if (GameBoard.tutorialPage == 5)
				{
					GameBoard.tutorialHide = true;
					self.StartCoroutine_Auto(self.PlayerAttacks());
				}
				if (GameBoard.tutorialPage == 8)
				{
					GameBoard.tutorialHide = true;
					GameBoard.swordsmanSkill = true;
					GameBoard.rockyExit = true;
					if (GameBoard.audioOn)
					{
						self.audio.PlayOneShot(self.rockyExitSFX, 0.5f);
					}
					return Yield(4, new WaitForSeconds(1f));
				}
				return WaitForNextPage();
			}

			private bool WaitForNextPage()
			{
				// Page 5 gets a longer pause and goes through state 5 to unhide; other pages go
				// straight to state 6.
				if (GameBoard.tutorialPage == 5)
				{
					return Yield(5, new WaitForSeconds(1.8f));
				}
				return Yield(6, new WaitForSeconds(0.8f));
			}

			private bool ShowNextPage()
			{
				// The sound check uses the page number before the increment, so moving to page 9
				// is silent.
				if (GameBoard.tutorialPage <= 7 && GameBoard.audioOn)
				{
					self.audio.PlayOneShot(self.rockyTextSFX, 0.5f);
				}
				GameBoard.tutorialOn = true;
				GameBoard.tutorialPage++;
				// Page 9 creates no page object and never reaches state 7; TutorialStart is
				// started instead.
				if (GameBoard.tutorialPage == 9)
				{
					GameBoard.showSkillLabel = false;
					self.StartCoroutine_Auto(self.TutorialStart());
				}
				if (GameBoard.tutorialPage != 9)
				{
					UnityEngine.Object.Instantiate(self.howToPlay, new Vector2(2.2f, 310f), Quaternion.identity);
					return Yield(7, new WaitForSeconds(0.5f));
				}
				return false;
			}
		}
	}
}
