/*
 * Kicks the enemy at a board index backward in steps of 3 indices (cellIndex - 3, - 6, - 9), up to
 * three steps depending on which of those cells are empty, then damages it. The single coroutine
 * picks one of seven layouts of empty and occupied cells behind the target. In each it plays slide
 * animations and dust, then waits. It then rewrites cell states and positions through SetCellState
 * and SetCellPositionWithIndex, restores saved health on every moved cell, and starts enemyHit at
 * the target's new index. Occupied cells between the target and its landing cell are shoved along
 * ahead of it.
 */
using UnityEngine;
using System.Collections;
public partial class GameBoard : MonoBehaviour {
	/// <summary>
	/// Runs as a coroutine, so it has to be started with StartCoroutine. Branch order matters: the
	/// three-step case is tested first, then the pairs of empty cells, then single empty cells.
	/// Each later branch can therefore assume the cells tested by earlier branches are not all
	/// empty.
	/// </summary>
	public virtual IEnumerator monkKick (int cellIndex) {
		// Stops when the target and all three cells behind it are occupied, since nothing can
		// move. If the target itself is empty the method carries on, but with the three cells
		// behind it occupied no branch below matches, so it ends without effect.
		if ((boardState[cellIndex].cellState != GameCellStates.EMPTY && boardState[cellIndex - 3].cellState != GameCellStates.EMPTY && boardState[cellIndex - 6].cellState != GameCellStates.EMPTY && boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)) {
			yield break;
		}
		GameCell enemy = boardState[cellIndex];
		GameCell enemyHP = (GameCell) enemy.GetComponent(typeof(GameCell));
		// Health and type are read before the wait and before any SetCellState call, because the
		// origin cell is emptied later and these saved copies are what get written to the
		// destination.
		var HPholder = enemyHP.health;
		var enemyType = enemyHP.cellState;
		// Three-step kick: with cellIndex 12, cells 9, 6 and 3 are empty and the enemy lands on 3.
		if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 6].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY) {
			enemyHP.LerpBack3();
			// Three dust2 puffs go at offsets (0, 20), (30, 10) and (-30, 40) from the enemy's
			// current position; every branch uses the same pattern.
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			// The three-step kick waits 0.25 s; every other branch waits 0.2 s before the board is
			// rewritten.
			yield return new WaitForSeconds(0.25f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			SetCellState(cellIndex - 9, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
			var enemy2 = boardState[cellIndex - 9];
			var enemyHP2 = (GameCell) enemy2.GetComponent(typeof(GameCell));
			// Health is written back from the value saved before the move, so the enemy keeps its
			// hit points at the new cell.
			enemyHP2.health = HPholder;
			// Damage runs as its own coroutine at the landing index and is not awaited, so
			// monkKick finishes while the hit plays.
			StartCoroutine(enemyHit(cellIndex - 9, monkSkillDamage));
		}
		else if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 6].cellState == GameCellStates.EMPTY) {
			enemyHP.LerpBack2();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			SetCellState(cellIndex - 6, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			var enemy3 = boardState[cellIndex - 6];
			var enemyHP3 = (GameCell) enemy3.GetComponent(typeof(GameCell));
			enemyHP3.health = HPholder;
			StartCoroutine(enemyHit(cellIndex - 6, monkSkillDamage));
		}
		else if (boardState[cellIndex - 6].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY) {
			// Here -3 is occupied and -6 and -9 are empty. The blocker at -3 is pushed two steps
			// to -9 and the target two steps to -6. The blocker's type and health are saved now
			// for the same reason as the target's.
			var enemyother3 = boardState[cellIndex - 3];
			var enemyHPother3 = (GameCell) enemyother3.GetComponent(typeof(GameCell));
			var HPholderother3 = enemyHPother3.health;
			var enemyTypeother3 = enemyHPother3.cellState;
			enemyHP.LerpBack2();
			enemyHPother3.LerpBack2();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			SetCellState(cellIndex - 3, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
			// Example with cellIndex 12: cells 12 and 9 become EMPTY, 6 takes the target's type
			// and 3 takes the blocker's.
			SetCellState(cellIndex - 6, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			SetCellState(cellIndex - 9, enemyTypeother3);
			SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
			var enemy6 = boardState[cellIndex - 6];
			var enemyHP6 = (GameCell) enemy6.GetComponent(typeof(GameCell));
			enemyHP6.health = HPholder;
			var enemyother4 = boardState[cellIndex - 9];
			var enemyHPother4 = (GameCell) enemyother4.GetComponent(typeof(GameCell));
			enemyHPother4.health = HPholderother3;
			// Only the kicked enemy at -6 is damaged; the pushed blocker is not.
			StartCoroutine(enemyHit(cellIndex - 6, monkSkillDamage));
		}
		else if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY && boardState[cellIndex - 9].cellState == GameCellStates.EMPTY) {
			var enemyother = boardState[cellIndex - 6];
			var enemyHPother = (GameCell) enemyother.GetComponent(typeof(GameCell));
			var HPholderother = enemyHPother.health;
			var enemyTypeother = enemyHPother.cellState;
			enemyHP.LerpBack2();
			enemyHPother.LerpBack();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			// The EMPTY written to -6 is replaced by the target's type on the next call; the saved
			// enemyTypeother is what carries the blocker to -9.
			SetCellState(cellIndex - 6, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			SetCellState(cellIndex - 6, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			SetCellState(cellIndex - 9, enemyTypeother);
			SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
			var enemy5 = boardState[cellIndex - 6];
			var enemyHP5 = (GameCell) enemy5.GetComponent(typeof(GameCell));
			enemyHP5.health = HPholder;
			var enemyother2 = boardState[cellIndex - 9];
			var enemyHPother2 = (GameCell) enemyother2.GetComponent(typeof(GameCell));
			enemyHPother2.health = HPholderother;
			StartCoroutine(enemyHit(cellIndex - 6, monkSkillDamage));
		}
		else if (boardState[cellIndex - 9].cellState == GameCellStates.EMPTY) {
			var enemyother5 = boardState[cellIndex - 3];
			var enemyHPother5 = (GameCell) enemyother5.GetComponent(typeof(GameCell));
			var HPholderother5 = enemyHPother5.health;
			var enemyTypeother5 = enemyHPother5.cellState;
			// All three types and healths are captured before any write, so the chain can be
			// rewritten front to back without one move overwriting a value a later move needs.
			var enemyother6 = boardState[cellIndex - 6];
			var enemyHPother6 = (GameCell) enemyother6.GetComponent(typeof(GameCell));
			var HPholderother6 = enemyHPother6.health;
			var enemyTypeother6 = enemyHPother6.cellState;
			enemyHP.LerpBack();
			enemyHPother5.LerpBack();
			enemyHPother6.LerpBack();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			SetCellState(cellIndex - 3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
			SetCellState(cellIndex - 6, enemyTypeother5);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			SetCellState(cellIndex - 9, enemyTypeother6);
			SetCellPositionWithIndex(boardState[cellIndex - 9], cellIndex - 9);
			var enemy7 = boardState[cellIndex - 3];
			var enemyHP7 = (GameCell) enemy7.GetComponent(typeof(GameCell));
			enemyHP7.health = HPholder;
			var enemyother7 = boardState[cellIndex - 6];
			var enemyHPother7 = (GameCell) enemyother7.GetComponent(typeof(GameCell));
			enemyHPother7.health = HPholderother5;
			var enemyother8 = boardState[cellIndex - 9];
			var enemyHPother8 = (GameCell) enemyother8.GetComponent(typeof(GameCell));
			enemyHPother8.health = HPholderother6;
			StartCoroutine(enemyHit(cellIndex - 3, monkSkillDamage));
		}
		else if (boardState[cellIndex - 6].cellState == GameCellStates.EMPTY) {
			var enemyother10 = boardState[cellIndex - 3];
			var enemyHPother10 = (GameCell) enemyother10.GetComponent(typeof(GameCell));
			var HPholderother10 = enemyHPother10.health;
			var enemyTypeother10 = enemyHPother10.cellState;
			enemyHP.LerpBack();
			enemyHPother10.LerpBack();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			// As in the -6 case above, this EMPTY is replaced at once by the target's type.
			SetCellState(cellIndex - 3, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
			SetCellState(cellIndex - 3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
			SetCellState(cellIndex - 6, enemyTypeother10);
			SetCellPositionWithIndex(boardState[cellIndex - 6], cellIndex - 6);
			var enemy16 = boardState[cellIndex - 3];
			var enemyHP16 = (GameCell) enemy16.GetComponent(typeof(GameCell));
			enemyHP16.health = HPholder;
			var enemyother11 = boardState[cellIndex - 6];
			var enemyHPother11 = (GameCell) enemyother11.GetComponent(typeof(GameCell));
			enemyHPother11.health = HPholderother10;
			StartCoroutine(enemyHit(cellIndex - 3, monkSkillDamage));
		}
		else if (boardState[cellIndex - 3].cellState == GameCellStates.EMPTY) {
			enemyHP.LerpBack();
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX, enemyHP.posY + 20), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX + 30, enemyHP.posY + 10), Quaternion.identity);
			UnityEngine.Object.Instantiate(dust2, new Vector2(enemyHP.posX - 30, enemyHP.posY + 40), Quaternion.identity);
			yield return new WaitForSeconds(0.2f);
			SetCellState(cellIndex, GameCellStates.EMPTY);
			SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
			SetCellState(cellIndex - 3, enemyType);
			SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
			var enemy4 = boardState[cellIndex - 3];
			var enemyHP4 = (GameCell) enemy4.GetComponent(typeof(GameCell));
			enemyHP4.health = HPholder;
			StartCoroutine(enemyHit(cellIndex - 3, monkSkillDamage));
		}
	}
}
