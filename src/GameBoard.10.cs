/*
 * Drives the enemy side of a board of GameCell objects held in boardState, where cells 0-8 form
 * three rows of three and moving forward means adding 3 to an index, so cells 6-8 lead into 9-11.
 * enemyMove scans the rows from the front (6-8) back to 0-2 and starts one actualMove coroutine
 * for each movable enemy whose cell ahead is empty. Each such coroutine plays dust, waits, swaps
 * the two cells' states and then copies the saved health across. spawnImpact plays the sound and
 * effects for one cell in 0-8, picking the hole prefab from zoneControl and endlessMode.
 * shadowBossMove moves the shadow boss to a random empty cell in 0-11 after a delay, carrying its
 * health and setting bossMelee when it lands in 9-11.
 */
using UnityEngine;
using System.Collections;


public partial class GameBoard : MonoBehaviour {
	
	/// <summary>
	/// Spawns the dust and hole-entrance effects for one cell in 0-8; any other index gets only the
	/// sound. Indexes 0-2 are the top row, 3-5 the middle and 6-8 the bottom, with holes in columns
	/// near x -130, 0 and 134, and every y written as -170 plus an offset.
	/// </summary>
	public virtual void spawnImpact(int cellIndex)
	{
		// on is just true, so audioOn==on holds exactly when audioOn is true; the same pattern is
		// used for endlessMode below and in the coroutines.
		var on= true;
		// The sound plays before the index is checked, so it is heard even for an index outside
		// 0-8.
		if(audioOn==on)
			audio.PlayOneShot(enemyAppearsSFX,0.4F);
			
		// Each cell block has the same shape: dust, dust, one hole entrance, dust. The hole choice
		// tests zoneControl 0 or 4 or endlessMode first, so endless mode always gets the grey hole
		// whatever the zone. Zones 1, 7 and 8 share holeEntrance, while 2, 3, 5 and 6 each have
		// their own colour. Any other zone value outside endless mode spawns no hole, only the
		// three dust clouds.
		if(cellIndex ==0){
			// Example: cell 0 in zone 3 gives dust at (-175,240) and (-130,210), the red hole at
			// (-130,250), then dust at (-84,235).
			Instantiate(dust, new Vector2(-175,-170+410), Quaternion.identity);
			Instantiate(dust, new Vector2(-130,-170+380), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(-130,-170+420), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(-130,-170+420), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(-130,-170+420), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(-130,-170+420), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(-130,-170+420), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(-130,-170+420), Quaternion.identity);
				
			// The last dust cloud is made after the hole, to the right of it, closing the same
			// pattern used by every cell.
			Instantiate(dust, new Vector2(-84,-170+405), Quaternion.identity);
		}
		// Cell 3 sits one row below cell 0 in the same column; its hole lands at (-130,175).
		if(cellIndex ==3){
			Instantiate(dust, new Vector2(-175,-170+332), Quaternion.identity);
			Instantiate(dust, new Vector2(-130,-170+305), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(-130,-170+345), Quaternion.identity);
			Instantiate(dust, new Vector2(-84,-170+330), Quaternion.identity);
		}
		// Cell 6 is the lowest row of the left column; its hole lands at (-130,86).
		if(cellIndex ==6){
			Instantiate(dust, new Vector2(-175,-170+245), Quaternion.identity);
			Instantiate(dust, new Vector2(-130,-170+216), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(-130,-170+256), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(-130,-170+256), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(-130,-170+256), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(-130,-170+256), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(-130,-170+256), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(-130,-170+256), Quaternion.identity);
				
			Instantiate(dust, new Vector2(-84,-170+242), Quaternion.identity);
		}
		// The middle column starts here: cell 1 at the top, with its hole at (0,255).
		if(cellIndex ==1){
			Instantiate(dust, new Vector2(-45,-170+410), Quaternion.identity);
			Instantiate(dust, new Vector2(0,-170+380), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(0,-170+425), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(0,-170+425), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(0,-170+425), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(0,-170+425), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(0,-170+425), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(0,-170+425), Quaternion.identity);
				
			Instantiate(dust, new Vector2(45,-170+405), Quaternion.identity);
		}
		// Example: cell 4 in zone 2 outside endless mode gives dust at (-45,162) and (0,135), the
		// brown hole at (0,180) and dust at (45,160).
		if(cellIndex ==4){
			Instantiate(dust, new Vector2(-45,-170+332), Quaternion.identity);
			Instantiate(dust, new Vector2(0,-170+305), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(0,-170+350), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(0,-170+350), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(0,-170+350), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(0,-170+350), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(0,-170+350), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(0,-170+350), Quaternion.identity);
				
			Instantiate(dust, new Vector2(45,-170+330), Quaternion.identity);
		}
		// Cell 7 is the bottom of the middle column; its hole lands at (0,91).
		if(cellIndex ==7){
			Instantiate(dust, new Vector2(-45,-170+245), Quaternion.identity);
			Instantiate(dust, new Vector2(0,-170+216), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(0,-170+261), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(0,-170+261), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(0,-170+261), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(0,-170+261), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(0,-170+261), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(0,-170+261), Quaternion.identity);
				
			Instantiate(dust, new Vector2(45,-170+242), Quaternion.identity);
		}
		// The right column starts here: cell 2 with its hole at (134,250).
		if(cellIndex ==2){
			Instantiate(dust, new Vector2(90,-170+410), Quaternion.identity);
			Instantiate(dust, new Vector2(134,-170+380), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(134,-170+420), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(134,-170+420), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(134,-170+420), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(134,-170+420), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(134,-170+420), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(134,-170+420), Quaternion.identity);
				
			Instantiate(dust, new Vector2(180,-170+405), Quaternion.identity);
		}
		// Cell 5 puts its second dust cloud and its hole at x 133, giving a hole at (133,175).
		if(cellIndex ==5){
			Instantiate(dust, new Vector2(90,-170+332), Quaternion.identity);
			Instantiate(dust, new Vector2(133,-170+305), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(133,-170+345), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(133,-170+345), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(133,-170+345), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(133,-170+345), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(133,-170+345), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(133,-170+345), Quaternion.identity);
				
			Instantiate(dust, new Vector2(180,-170+330), Quaternion.identity);
		}
		// Cell 8 is the bottom of the right column; its hole lands at (134,86).
		if(cellIndex ==8){
			Instantiate(dust, new Vector2(90,-170+245), Quaternion.identity);
			Instantiate(dust, new Vector2(134,-170+216), Quaternion.identity);
			if(zoneControl==0 || zoneControl ==4 || endlessMode ==on)
				Instantiate(greyHoleEntrance, new Vector2(134,-170+256), Quaternion.identity);
			else if(zoneControl==1 || zoneControl==7 || zoneControl==8)
				Instantiate(holeEntrance, new Vector2(134,-170+256), Quaternion.identity);
			else if(zoneControl==2)
				Instantiate(brownHoleEntrance, new Vector2(134,-170+256), Quaternion.identity);
			else if(zoneControl==3)
				Instantiate(redHoleEntrance, new Vector2(134,-170+256), Quaternion.identity);
			else if(zoneControl==5)
				Instantiate(blueHoleEntrance, new Vector2(134,-170+256), Quaternion.identity);
			else if(zoneControl==6)
				Instantiate(pinkHoleEntrance, new Vector2(134,-170+256), Quaternion.identity);
				
			Instantiate(dust, new Vector2(180,-170+242), Quaternion.identity);
		}
	}
	
	/// <summary>
	/// Advances each enemy that can move by one row, from index i to i+3, checking cells 6-8 first,
	/// then 3-5, then 0-2. actualMove changes no cell before its first 0.2 second wait, so a move
	/// started here has not yet emptied its source when the row behind it is checked. An enemy at 3
	/// therefore stays put if cell 6 held an enemy, even when that enemy is moving to 9 this turn.
	/// </summary>
	public virtual void enemyMove(){
		
		// The four skill flags are cleared at the start of every call, before any move is started.
		swordsmanSkill = false;
		monkSkill = false;
		bardSkill = false;
		archerSkill = false;
		
			
		GetCellState(6);
		// Rows 6-8 accept thirteen movable types. FROG and FROG2 appear only in the checks for
		// rows 0-5, so frogs can reach row 6-8 but this method never moves them on into 9-11.
		// SHADOWBOSS is in none of the lists, so this method never moves it.
		if(boardState[6].cellState==GameCellStates.TURTLE || boardState[6].cellState==GameCellStates.TURTLER ||boardState[6].cellState== GameCellStates.KNIGHT || boardState[6].cellState==GameCellStates.SKELETON || boardState[6].cellState==GameCellStates.SKELETON2 || boardState[6].cellState==GameCellStates.CRAB|| boardState[6].cellState==GameCellStates.CRAB2 || boardState[6].cellState==GameCellStates.PIG|| boardState[6].cellState==GameCellStates.PIG2 || boardState[6].cellState==GameCellStates.WOLF|| boardState[6].cellState==GameCellStates.WOLF2 || boardState[6].cellState==GameCellStates.KNIGHT2|| boardState[6].cellState==GameCellStates.SHADOWWOLF){
			// Cell 6 moves into 9 only if 9 is empty; an occupied target means no move for that
			// enemy this turn.
			if(boardState[9].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(6));
		}
	
		// Cell 7 is tested against cell 10 in the same way.
		GetCellState(7);
		if(boardState[7].cellState==GameCellStates.TURTLE|| boardState[7].cellState==GameCellStates.TURTLER || boardState[7].cellState==GameCellStates.KNIGHT || boardState[7].cellState==GameCellStates.SKELETON || boardState[7].cellState==GameCellStates.SKELETON2 || boardState[7].cellState==GameCellStates.CRAB|| boardState[7].cellState==GameCellStates.CRAB2 || boardState[7].cellState==GameCellStates.PIG || boardState[7].cellState==GameCellStates.PIG2 || boardState[7].cellState==GameCellStates.WOLF || boardState[7].cellState==GameCellStates.WOLF2 || boardState[7].cellState==GameCellStates.KNIGHT2|| boardState[7].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[10].cellState==GameCellStates.EMPTY){
				StartCoroutine(actualMove(7));
			}
		
		}
		// Cell 8 is tested against cell 11, the last front cell.
		GetCellState(8);
		if(boardState[8].cellState==GameCellStates.TURTLE || boardState[8].cellState==GameCellStates.TURTLER ||boardState[8].cellState== GameCellStates.KNIGHT || boardState[8].cellState==GameCellStates.SKELETON || boardState[8].cellState==GameCellStates.SKELETON2 || boardState[8].cellState==GameCellStates.CRAB|| boardState[8].cellState==GameCellStates.CRAB2 || boardState[8].cellState==GameCellStates.PIG || boardState[8].cellState==GameCellStates.PIG2 || boardState[8].cellState==GameCellStates.WOLF || boardState[8].cellState==GameCellStates.WOLF2 || boardState[8].cellState==GameCellStates.KNIGHT2|| boardState[8].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[11].cellState==GameCellStates.EMPTY){
				
				StartCoroutine(actualMove(8));
			}
		}
		
		GetCellState(3);
		// From this row on the type lists add FROG and FROG2, making fifteen types.
		if(boardState[3].cellState==GameCellStates.TURTLE || boardState[3].cellState==GameCellStates.TURTLER ||boardState[3].cellState== GameCellStates.KNIGHT || boardState[3].cellState==GameCellStates.SKELETON || boardState[3].cellState==GameCellStates.SKELETON2 || boardState[3].cellState==GameCellStates.CRAB|| boardState[3].cellState==GameCellStates.CRAB2 || boardState[3].cellState==GameCellStates.FROG|| boardState[3].cellState==GameCellStates.FROG2 || boardState[3].cellState==GameCellStates.PIG|| boardState[3].cellState==GameCellStates.PIG2 || boardState[3].cellState==GameCellStates.WOLF|| boardState[3].cellState==GameCellStates.WOLF2 || boardState[3].cellState==GameCellStates.KNIGHT2|| boardState[3].cellState==GameCellStates.SHADOWWOLF){
			// Cell 6 is read after its own move has been started but before that move takes
			// effect, so an enemy leaving 6 this turn still blocks cell 3.
			if(boardState[6].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(3));
		}
		GetCellState(4);
		if(boardState[4].cellState==GameCellStates.TURTLE || boardState[4].cellState==GameCellStates.TURTLER ||boardState[4].cellState== GameCellStates.KNIGHT || boardState[4].cellState==GameCellStates.SKELETON || boardState[4].cellState==GameCellStates.SKELETON2 || boardState[4].cellState==GameCellStates.CRAB|| boardState[4].cellState==GameCellStates.CRAB2 || boardState[4].cellState==GameCellStates.FROG|| boardState[4].cellState==GameCellStates.FROG2 || boardState[4].cellState==GameCellStates.PIG|| boardState[4].cellState==GameCellStates.PIG2 || boardState[4].cellState==GameCellStates.WOLF|| boardState[4].cellState==GameCellStates.WOLF2 || boardState[4].cellState==GameCellStates.KNIGHT2|| boardState[4].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[7].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(4));
		}
		GetCellState(5);
		if(boardState[5].cellState==GameCellStates.TURTLE || boardState[5].cellState==GameCellStates.TURTLER || boardState[5].cellState==GameCellStates.KNIGHT || boardState[5].cellState==GameCellStates.SKELETON || boardState[5].cellState==GameCellStates.SKELETON2 || boardState[5].cellState==GameCellStates.CRAB|| boardState[5].cellState==GameCellStates.CRAB2 || boardState[5].cellState==GameCellStates.FROG|| boardState[5].cellState==GameCellStates.FROG2 || boardState[5].cellState==GameCellStates.PIG|| boardState[5].cellState==GameCellStates.PIG2 || boardState[5].cellState==GameCellStates.WOLF|| boardState[5].cellState==GameCellStates.WOLF2 || boardState[5].cellState==GameCellStates.KNIGHT2|| boardState[5].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[8].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(5));
		}
		GetCellState(0);
		// The back row goes last; cell 0 moves only if cell 3 was empty, whatever row 3-5 is doing
		// this turn.
		if(boardState[0].cellState==GameCellStates.TURTLE || boardState[0].cellState==GameCellStates.TURTLER ||boardState[0].cellState== GameCellStates.KNIGHT || boardState[0].cellState==GameCellStates.SKELETON || boardState[0].cellState==GameCellStates.SKELETON2 || boardState[0].cellState==GameCellStates.CRAB|| boardState[0].cellState==GameCellStates.CRAB2 || boardState[0].cellState==GameCellStates.FROG|| boardState[0].cellState==GameCellStates.FROG2 || boardState[0].cellState==GameCellStates.PIG|| boardState[0].cellState==GameCellStates.PIG2 || boardState[0].cellState==GameCellStates.WOLF|| boardState[0].cellState==GameCellStates.WOLF2 || boardState[0].cellState==GameCellStates.KNIGHT2|| boardState[0].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[3].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(0));
		}
		GetCellState(1);
		if(boardState[1].cellState==GameCellStates.TURTLE || boardState[1].cellState==GameCellStates.TURTLER ||boardState[1].cellState== GameCellStates.KNIGHT || boardState[1].cellState==GameCellStates.SKELETON || boardState[1].cellState==GameCellStates.SKELETON2 || boardState[1].cellState==GameCellStates.CRAB|| boardState[1].cellState==GameCellStates.CRAB2 || boardState[1].cellState==GameCellStates.FROG|| boardState[1].cellState==GameCellStates.FROG2 || boardState[1].cellState==GameCellStates.PIG|| boardState[1].cellState==GameCellStates.PIG2 || boardState[1].cellState==GameCellStates.WOLF|| boardState[1].cellState==GameCellStates.WOLF2 || boardState[1].cellState==GameCellStates.KNIGHT2|| boardState[1].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[4].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(1));
		}
		GetCellState(2);
		if(boardState[2].cellState==GameCellStates.TURTLE || boardState[2].cellState==GameCellStates.TURTLER ||boardState[2].cellState== GameCellStates.KNIGHT || boardState[2].cellState==GameCellStates.SKELETON || boardState[2].cellState==GameCellStates.SKELETON2 || boardState[2].cellState==GameCellStates.CRAB|| boardState[2].cellState==GameCellStates.CRAB2 || boardState[2].cellState==GameCellStates.FROG|| boardState[2].cellState==GameCellStates.FROG2 || boardState[2].cellState==GameCellStates.PIG|| boardState[2].cellState==GameCellStates.PIG2 || boardState[2].cellState==GameCellStates.WOLF|| boardState[2].cellState==GameCellStates.WOLF2 || boardState[2].cellState==GameCellStates.KNIGHT2|| boardState[2].cellState==GameCellStates.SHADOWWOLF){
			if(boardState[5].cellState==GameCellStates.EMPTY)
				StartCoroutine(actualMove(2));
		
		}
	}
	
	/// <summary>
	/// Moves the enemy at cellIndex to cellIndex+3 over about 0.3 seconds. cellIndex+3 must be a
	/// valid boardState index; enemyMove passes only 0-8, giving targets 3-11. A stunned enemy
	/// makes the coroutine end at once, with no dust and no move.
	/// </summary>
	public virtual IEnumerator actualMove(int cellIndex)
	{
		var on= true;
		GameCell enemy = boardState[cellIndex];
		GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
		if(enemyHP.stunned == on){
			yield break;
		}
		// Health and type are read from the source before any wait, so the values moved are those
		// at the start of the move. Health is saved because the target is a separate GameCell that
		// keeps its own health value.
		var HPholder=enemyHP.health;
		enemyHP.Lerp();
		var enemyType = enemyHP.cellState;
		
		// Three dust2 clouds around the enemy's posX/posY: one 20 above, one 30 right and 10
		// below, one 30 left and 40 below.
		Instantiate(dust2,  new Vector2(enemyHP.posX, enemyHP.posY+20), Quaternion.identity);
		Instantiate(dust2,  new Vector2(enemyHP.posX+30, enemyHP.posY-10), Quaternion.identity);
		Instantiate(dust2,  new Vector2(enemyHP.posX-30, enemyHP.posY-40), Quaternion.identity);
		
		
		yield return new WaitForSeconds(.2f);
		
		// The source is cleared and repositioned before the target is filled; both changes happen
		// in the same frame, after the 0.2 second wait.
		SetCellState(cellIndex, GameCellStates.EMPTY);
		SetCellPositionWithIndex(boardState[cellIndex],cellIndex);
		SetCellState(cellIndex +3, enemyType);			
		SetCellPositionWithIndex(boardState[cellIndex+3],cellIndex+3);
		
		// For the 0.1 seconds between setting the target's type and this point, the target cell
		// keeps whatever health value it already had; the saved health is written only after this
		// wait.
		yield return new WaitForSeconds(.1f);
		GameCell enemy2 = boardState[cellIndex +3];			
		GameCell enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));
		enemyHP2.health=HPholder;
		
	}
	/// <summary>
	/// Has an empty body, so calling it does nothing.
	/// </summary>
	public virtual void shadowBossAttack(){
		
	}
	
	/// <summary>
	/// Teleports the shadow boss from cellIndex to a random empty cell in 0-11, carrying its health
	/// over. The teleport sound plays before the half second pause.
	/// </summary>
	public virtual IEnumerator shadowBossMove(int cellIndex)
	{
		var on= true;
		// Random.Range with int arguments excludes the upper bound, so location is 0-11, the
		// enemy cells.
		int location = Random.Range(0,12);
		// GetCellState runs only for the first draw; redraws in the loop below read boardState
		// directly.
		GetCellState(location);
		
		// With no empty enemy cell the boss stays where it is this turn.
		var freeCells = 0;
		// Counts empty cells across all twelve indexes, the same range the random draw covers.
		// Example: with 3 empty cells each draw hits one with a chance of 3 in 12, so the loop
		// below takes 4 draws on average.
		for(int i = 0; i < 12; i++)
			if(boardState[i].cellState==GameCellStates.EMPTY)
				freeCells++;
		if(freeCells == 0)
			yield break;
		
		// This loop only ends once an empty cell is picked; the check above makes sure one exists.
		while(boardState[location].cellState!=GameCellStates.EMPTY)
			location = Random.Range(0,12);
		//Game Cell information about shadow boss is saved.
		GameCell enemy = boardState[cellIndex];			
		// Health is read before the half second wait, so the value carried is the boss's health
		// when the destination was chosen; any change to it during the wait is not carried.
		GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
		var HPholder=enemyHP.health;
		
		// The sound plays before the wait, so it is heard even when the move is later called off
		// by the check below.
		if(audioOn == on)
			audio.PlayOneShot(bossTeleportSFX,0.6F);
		//Wait for player.
		yield return new WaitForSeconds(.5f);
		
		// The destination is checked again because other coroutines running during the half second
		// wait, such as an actualMove, can fill it; if it is no longer empty, nothing moves and
		// the boss keeps its cell.
		if(boardState[location].cellState==GameCellStates.EMPTY){
			//Set previous cell to empty. Set position of cell.
			SetCellState(cellIndex, GameCellStates.EMPTY);
			// The old cell is cleared and repositioned before the destination is filled, all in
			// one frame.
			SetCellPositionWithIndex(boardState[cellIndex],cellIndex);
			//Change cellstate of new cell to shadowboss. Change position.
			SetCellState(location, GameCellStates.SHADOWBOSS);			
			SetCellPositionWithIndex(boardState[location],location);
			//save HPvalue to new cell.
			GameCell enemy2 = boardState[location];			
			GameCell enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));
			// Health is copied in the same frame as the state change, unlike actualMove, which
			// waits 0.1 seconds first.
			enemyHP2.health=HPholder;
			
			// Cells 9-11 lie past the nine front cells. Landing there switches the boss to melee.
			if(location>8){
				// This method only ever sets bossMelee to true; it does not clear it when the boss
				// lands in 0-8.
				bossMelee =on;
			}
			
		}
	}
}
