/*
 * Runs one bard turn as a coroutine that Unity steps through MoveNext. When bardSkill is set, the
 * bard sings, glows each hero found in cells 12 to 15, raises every hero's HP up to its max and
 * spawns note effects. Otherwise it fires a projectile and starts enemyHit on the nearest occupied
 * cell among agx - 3, - 6, - 9 and - 12. A turn at webIndex while webActive does nothing. State
 * lives in shared fields such as agx, agy, boardState and the per-hero HP and glow flags.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
	internal sealed partial class hu
	{
		internal sealed partial class hv : Boo.Lang.GenericGeneratorEnumerator<WaitForSeconds>, IEnumerator
		{
			/// <summary>
			/// Created on the first MoveNext and kept, so later calls resume the same iteration
			/// instead of restarting the turn.
			/// </summary>
			private IEnumerator<WaitForSeconds> routine;

			public override bool MoveNext()
			{
				if (routine == null)
				{
					routine = BardRoutine();
				}
				// Each wait from the inner routine is passed on through Yield, so the caller sees
				// the same pauses in the same order.
				if (routine.MoveNext())
				{
					return Yield(2, routine.Current);
				}
				// Once the inner routine is exhausted, the enumerator records its finished state
				// and reports no more items.
				YieldDefault(1);
				return false;
			}

			private IEnumerator<WaitForSeconds> BardRoutine()
			{
				// Reaching the web cell clears webIndex whether or not the web is active; only an
				// active web cancels the whole turn, heal and attack alike.
				if (agx == webIndex)
				{
					webIndex = 0;
					if (webActive)
					{
						yield break;
					}
				}
				if (bardSkill)
				{
					bardSkillAnim = true;
					if (audioOn)
					{
						agy.audio.PlayOneShot(agy.bardSongSFX, 0.5f);
					}
					// bardHealTurns stays 0 while the song plays and becomes 2 only after every
					// hero's HP has been raised.
					bardHealTurns = 0;
					yield return new WaitForSeconds(0.5f);
					if (audioOn)
					{
						agy.audio.PlayOneShot(agy.bardHealSFX, 0.8f);
					}
					// The four cells are glowed one after another; a cell holding no listed hero
					// adds no delay, so the total wait is 0.1 s per hero cell.
					foreach (WaitForSeconds wait in GlowHealedHero(12, new Vector2(-130f, -140f)))
					{
						yield return wait;
					}
					foreach (WaitForSeconds wait in GlowHealedHero(13, new Vector2(0f, -140f)))
					{
						yield return wait;
					}
					foreach (WaitForSeconds wait in GlowHealedHero(14, new Vector2(110f, -140f)))
					{
						yield return wait;
					}
					foreach (WaitForSeconds wait in GlowHealedHero(15, new Vector2(0f, -270f)))
					{
						yield return wait;
					}
					// HP below max gets bardHeal up to its max; a hero at or above max gets
					// nothing.
					if (swordsmanHP < maxSwordsmanHP)
					{
						// For example, swordsmanHP 8, maxSwordsmanHP 10 and bardHeal 5 give
						// Mathf.Min(13, 10) = 10.
						swordsmanHP = Mathf.Min(swordsmanHP + bardHeal, maxSwordsmanHP);
					}
					if (monkHP < maxMonkHP)
					{
						monkHP = Mathf.Min(monkHP + bardHeal, maxMonkHP);
					}
					if (bardHP < maxBardHP)
					{
						bardHP = Mathf.Min(bardHP + bardHeal, maxBardHP);
					}
					if (archerHP < maxArcherHP)
					{
						archerHP = Mathf.Min(archerHP + bardHeal, maxArcherHP);
					}
					if (mageHP < maxMageHP)
					{
						mageHP = Mathf.Min(mageHP + bardHeal, maxMageHP);
					}
					if (alchemistHP < maxAlchemistHP)
					{
						alchemistHP = Mathf.Min(alchemistHP + bardHeal, maxAlchemistHP);
					}
					if (werewolfHP < maxWerewolfHP)
					{
						werewolfHP = Mathf.Min(werewolfHP + bardHeal, maxWerewolfHP);
					}
					if (summonerHP < maxSummonerHP)
					{
						summonerHP = Mathf.Min(summonerHP + bardHeal, maxSummonerHP);
					}
					bardHealTurns = 2;
					UnityEngine.Object.Instantiate(agy.greenNotes, new Vector2(-90f, -80f), Quaternion.identity);
					UnityEngine.Object.Instantiate(agy.greenNotes, new Vector2(40f, -80f), Quaternion.identity);
					UnityEngine.Object.Instantiate(agy.greenNotes, new Vector2(170f, -80f), Quaternion.identity);
					UnityEngine.Object.Instantiate(agy.greenNotes, new Vector2(40f, -210f), Quaternion.identity);
				}
				// A heal turn ends here, so the attack below runs only when bardSkill is false.
				if (bardSkill)
				{
					yield break;
				}
				bardShootAnim = true;
				if (audioOn)
				{
					agy.audio.PlayOneShot(agy.bardAttackSFX, 0.1f);
				}
				yield return new WaitForSeconds(0.3f);
				agu = boardState[agx];
				agv = (GameCell)agu.GetComponent(typeof(GameCell));
				// The projectile spawns 70 units above the bard's cell and is pushed straight up.
				agw = UnityEngine.Object.Instantiate(agy.bardAttackAnim, new Vector2(agv.posX, agv.posY + 70), Quaternion.identity) as GameObject;
				agw.rigidbody2D.AddForce(Vector3.up * 35000f);
				int target;
				float delay;
				// Only the nearest probe excludes DRAGON; the farther probes accept any non-empty
				// state, and agx - 12 is taken without a check. For example, agx - 3 empty and agx
				// - 6 occupied give target agx - 6 with a 0.2 s delay.
				GameCellStates cellState = boardState[agx - 3].cellState;
				if (cellState != GameCellStates.EMPTY && cellState != GameCellStates.DRAGON)
				{
					target = agx - 3;
					delay = 0.1f;
				}
				else if (boardState[agx - 6].cellState != GameCellStates.EMPTY)
				{
					target = agx - 6;
					delay = 0.2f;
				}
				else if (boardState[agx - 9].cellState != GameCellStates.EMPTY)
				{
					target = agx - 9;
					delay = 0.35f;
				}
				else
				{
					target = agx - 12;
					delay = 0.45f;
				}
				yield return new WaitForSeconds(delay);
				if (audioOn)
				{
					agy.audio.PlayOneShot(agy.bardEnergySFX, 0.3f);
				}
				// enemyHit runs as its own coroutine on agy with bardDamage, so this turn finishes
				// without waiting for the hit to resolve.
				agy.StartCoroutine_Auto(agy.enemyHit(target, bardDamage));
			}

			private IEnumerable<WaitForSeconds> GlowHealedHero(int cellIndex, Vector2 position)
			{
				agy.GetCellState(cellIndex);
				// Each hero check reads the cell again; the matching hero gets a healEffect at
				// position and its green flag for 0.1 s, after which the flag is cleared.
				if (boardState[cellIndex].cellState == GameCellStates.SWORDSMAN)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					swordsmanGreen = true;
					yield return new WaitForSeconds(0.1f);
					swordsmanGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.MONK)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					monkGreen = true;
					yield return new WaitForSeconds(0.1f);
					monkGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.BARD)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					bardGreen = true;
					yield return new WaitForSeconds(0.1f);
					bardGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.ARCHER)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					archerGreen = true;
					yield return new WaitForSeconds(0.1f);
					archerGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.MAGE)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					mageGreen = true;
					yield return new WaitForSeconds(0.1f);
					mageGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.ALCHEMIST)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					alchemistGreen = true;
					yield return new WaitForSeconds(0.1f);
					alchemistGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.WEREWOLF)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					werewolfGreen = true;
					yield return new WaitForSeconds(0.1f);
					werewolfGreen = false;
				}
				if (boardState[cellIndex].cellState == GameCellStates.SUMMONER)
				{
					UnityEngine.Object.Instantiate(agy.healEffect, position, Quaternion.identity);
					summonerGreen = true;
					yield return new WaitForSeconds(0.1f);
					summonerGreen = false;
				}
			}
		}
	}
}
