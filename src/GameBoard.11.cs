/*
 * Keeps the board's cell array and its on-screen layout, and runs the sequences that end a run,
 * restart it and open a level. Cells are read and replaced through GetCellState and SetCellState.
 * SetCellState sets no position itself, so gameOver follows each replacement with
 * SetCellPositionWithIndex, which turns a slot index into a screen position and draw order. When
 * the party dies, gameOver empties slots 12 to 15 one by one and shows a results popup; in endless
 * mode it also saves and reports a new best. restartGame saves the chosen characters, resets the
 * static game state and loads the next scene, and the nested gq generator is the level-opening
 * sequence that applies boost levels to those static stats before spawning or starting the
 * tutorial.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Boo.Lang.Runtime;
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
    /// <summary>
    /// Returns the state of one slot, or the default GameCellStates value when the index is not
    /// usable. Both the array length and the fixed 0..15 range are checked, so an index past the
    /// array end, or -1, yields the default instead of throwing.
    /// </summary>
    public virtual  GameCellStates GetCellState( int cellIndex )
    {
        // The value returned whenever the branch below does not assign it.
        GameCellStates x = new GameCellStates();
        // The empty statement after the first test means nothing happens for indexes at or past
        // the array end; only the else branch reads the array, and only for 0 to 15.
        if (((System.Array) (boardState)).Length <= cellIndex) ; else if (cellIndex > -1 && cellIndex < 16) x = boardState[cellIndex].cellState;
        return x;
    }
    
    /// <summary>
    /// Replaces the cell in a slot with a newly created one of the requested state. An index at or
    /// past the array length returns with no change. A slot already in the requested state is left
    /// alone, so its GameObject is not destroyed and rebuilt for nothing.
    /// </summary>
    public virtual  void  SetCellState( int cellIndex , GameCellStates gameCellState )
    {
        if (((System.Array) (boardState)).Length <= cellIndex) return ; else ; GameCell gameCell = boardState[cellIndex];
        // The old cell's GameObject is destroyed and the slot is then overwritten with the
        // CreateCell result, so the array no longer refers to the old cell.
        if (gameCell.cellState == gameCellState) return ; else ; UnityEngine.Object.Destroy(gameCell.gameObject); boardState[cellIndex] = CreateCell(gameCellState);
    }
    
    /// <summary>
    /// Places a cell on screen from its slot index and records that index on the cell. Slots 0..14
    /// form a three-column grid, with the column equal to index mod 3 as mapped by the first
    /// switch. The second switch gives rows 1, 2, 3, 4 or 6, leaving a gap before the last grid
    /// row. Slot 15 sits alone in the middle column at row 8, and any other index leaves both
    /// values at zero.
    /// </summary>
    public virtual  void  SetCellPositionWithIndex( GameCell gameCell , int index )
    {
        int xNum = 0;
        int yNum = 0;
        switch(index)
        {
            case 0:
            case 3:
            case 6:
            case 9:
            case 12:
            {
                xNum = 0;
                break;
            }
            case 1:
            case 4:
            case 7:
            case 10:
            case 13:
            {
                xNum = 1;
                break;
            }
            case 2:
            case 5:
            case 8:
            case 11:
            case 14:
            {
                xNum = 2;
                break;
            }
        }
        // Row numbers are not consecutive: slots 12..14 use row 6, not 5.
        switch(index)
        {
            case 0:
            case 1:
            case 2:
            {
                yNum = 1;
                break;
            }
            case 3:
            case 4:
            case 5:
            {
                yNum = 2;
                break;
            }
            case 6:
            case 7:
            case 8:
            {
                yNum = 3;
                break;
            }
            case 9:
            case 10:
            case 11:
            {
                yNum = 4;
                break;
            }
            case 12:
            case 13:
            case 14:
            {
                yNum = 6;
                break;
            }
        }
        // Slot 15 matches none of the cases above, so it is set here.
        if (index == 15)
        {
            xNum = 1;
            yNum = 8;
        }
        // Worked example: index 7 gives column 1 and row 3, so the position is (cellWidth - 130,
        // 300 - 3 * cellHeight). Rows go down the screen because the row term is negated, and z is
        // left at 0.
        UnityEngine.Vector3 newPos = new UnityEngine.Vector3(cellWidth * xNum - 130, (cellHeight * yNum) * -1 + 300);
        gameCell.positionIndex = index;
        UnityEngine.Component[] spriteArray = null;
        // Collects every SpriteRenderer on the cell and its children, so the cast in the loop
        // always matches.
        spriteArray = gameCell.GetComponentsInChildren(typeof(UnityEngine.SpriteRenderer));
        {
            UnityEngine.SpriteRenderer spriteRenderer = null;
            UnityEngine.Component[] renderers = spriteArray;
            int rendererIndex = 0;
            int rendererCount = ((int) renderers.Length);
            while (rendererIndex < rendererCount)
            {
                spriteRenderer = (((UnityEngine.SpriteRenderer) renderers[rendererIndex]));
                {
                    // Draw order rises by twice the row number, so cells lower on screen draw over
                    // the ones above them. The amount is added to the current order rather than
                    // assigned, so placing the same cell twice adds it twice.
                    spriteRenderer.sortingOrder = spriteRenderer.sortingOrder + yNum * 2;
                    rendererIndex++;
                }
            }
        }
        gameCell.transform.position = newPos;
    }
    
    /// <summary>
    /// Converts a slot index to grid coordinates. x is the remainder of the index by ROWS, and y is
    /// the index divided by COLUMNS, rounded down by Mathf.Floor.
    /// </summary>
    public virtual  UnityEngine.Vector2 GetXYCoordinatesFromIndex( int index )
    {
        var emptyPosition = new UnityEngine.Vector2();
        UnityEngine.Vector2 gameCellPosition = emptyPosition;
        gameCellPosition.x = index % ROWS;
        gameCellPosition.y = UnityEngine.Mathf.Floor(index / COLUMNS);
        return gameCellPosition;
    }
    
    /// <summary>
    /// Uses the same y calculation as GetXYCoordinatesFromIndex and returns it as an int.
    /// </summary>
    public virtual  int GetYCoordinatesFromIndex( int index )
    {
        var defaultCoord = 0;
        int yCoord = defaultCoord;
        yCoord = ((int) (UnityEngine.Mathf.Floor(index / COLUMNS)));
        return yCoord;
    }
    
    public virtual  int GetTotalCells()
    {
        return totalCells;
    }
    
    /// <summary>
    /// Coroutine for the party's death. It marks the player dead and clears ongoing effects, then
    /// removes the four slots 12 to 15 in turn with a death effect at each. After that it locks
    /// input, sets the background fade and stops the audio before choosing a results popup. The
    /// waits are 0.5 s, then 0.1 s between slots, a 3 s hold, and 0.5 s after the fade value is
    /// set.
    /// </summary>
    public virtual  IEnumerator gameOver()
    {
        bool yesValue = true;
        playerDead = true;
        // Only clearDragon depends on dragonIndex; the resets after it on this line always run.
        if (dragonIndex != 0) clearDragon(); webIndex = 0; webActive = false; bardHealTurns = 0; mageFireTurns = 0; showHealth = false;
        yield return new UnityEngine.WaitForSeconds(0.5f);
        // Likewise only the sound depends on audioOn; the death effect is created either way.
        if (audioOn == yesValue) audio.PlayOneShot(playersDeadSFX, 1F); UnityEngine.Object.Instantiate(enemyDeath, new UnityEngine.Vector2(-130, -140), UnityEngine.Quaternion.identity);
        // Each slot becomes EMPTY and is then placed with the same index, because SetCellState
        // sets no position. The death effects use fixed coordinates rather than ones computed from
        // the slot.
        SetCellState(12, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[12], 12);
        yield return new UnityEngine.WaitForSeconds(0.1f);
        UnityEngine.Object.Instantiate(enemyDeath, new UnityEngine.Vector2(0, -140), UnityEngine.Quaternion.identity);
        SetCellState(13, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[13], 13);
        yield return new UnityEngine.WaitForSeconds(0.1f);
        UnityEngine.Object.Instantiate(enemyDeath, new UnityEngine.Vector2(130, -140), UnityEngine.Quaternion.identity);
        SetCellState(14, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[14], 14);
        yield return new UnityEngine.WaitForSeconds(0.1f);
        UnityEngine.Object.Instantiate(enemyDeath, new UnityEngine.Vector2(0, -250), UnityEngine.Quaternion.identity);
        SetCellState(15, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[15], 15);
        // With the slots cleared, the skill label, character colliders and movement are switched
        // off so the board takes no more moves.
        showSkillLabel = false;
        characterColliders = false;
        canMove = false;
        yield return new UnityEngine.WaitForSeconds(3);
        backgroundFade = 2;
        yield return new UnityEngine.WaitForSeconds(0.5f);
        audio.Stop();
        // Popup choice: zone 8 always gets the boss results, even in endless mode. Other zones get
        // the normal results outside endless mode and the endless popup inside it. For example,
        // endlessMode false with zoneControl 3 gives gameOverResults.
        if (!endlessMode && zoneControl != 8) UnityEngine.Object.Instantiate(gameOverResults, new UnityEngine.Vector2(-1, 12), UnityEngine.Quaternion.identity);
        else if (zoneControl == 8) UnityEngine.Object.Instantiate(gameOverResultsBoss, new UnityEngine.Vector2(-1, 12), UnityEngine.Quaternion.identity);
        else if (endlessMode == yesValue)
        {
            UnityEngine.Object.Instantiate(endlessResultPop, new UnityEngine.Vector2(-1, 12), UnityEngine.Quaternion.identity);
            // Saving and reporting happen only for a strictly higher count. A tie with the best
            // keeps the old record and leaves bestNew as it was.
            if (endlessKilled > bestEndlessKilled)
            {
                UnityEngine.PlayerPrefs.SetInt("EndlessKilled", endlessKilled);
                ReportScore(endlessKilled, "YOUR_ENDLESS_LEADERBOARD_ID");
                // Each threshold is checked on its own, so one run can report several
                // achievements: 60 kills reports the 25 and 50 ones. Each is reported at 100
                // percent, and the callback only logs a success.
                if (endlessKilled >= 25) UnityEngine.Social.ReportProgress("YOUR_ACHIEVEMENT_ID_25_KILLS", 100F, delegate(bool result)
                {
                    if (result) UnityEngine.Debug.Log("Achievement Success");
                });
                if (endlessKilled >= 50) UnityEngine.Social.ReportProgress("YOUR_ACHIEVEMENT_ID_50_KILLS", 100F, delegate(bool result)
                {
                    if (result) UnityEngine.Debug.Log("Achievement Success");
                });
                if (endlessKilled >= 75) UnityEngine.Social.ReportProgress("YOUR_ACHIEVEMENT_ID_75_KILLS", 100F, delegate(bool result)
                {
                    if (result) UnityEngine.Debug.Log("Achievement Success");
                });
                if (endlessKilled >= 100) UnityEngine.Social.ReportProgress("YOUR_ACHIEVEMENT_ID_100_KILLS", 100F, delegate(bool result)
                {
                    if (result) UnityEngine.Debug.Log("Achievement Success");
                });
                if (endlessKilled >= 150) UnityEngine.Social.ReportProgress("YOUR_ACHIEVEMENT_ID_150_KILLS", 100F, delegate(bool result)
                {
                    if (result) UnityEngine.Debug.Log("Achievement Success");
                });
                // The stored best is updated only after reporting, so the comparison above uses
                // the previous best.
                bestEndlessKilled = endlessKilled; bestNew = true;
            }
        }
    }
    
    /// <summary>
    /// Logs a score and submits it to the given leaderboard through Unity's Social API. The result
    /// arrives later in the callback, which only logs whether the submission succeeded; nothing
    /// goes back to the caller.
    /// </summary>
    public virtual  void  ReportScore( int score , string leaderboardID )
    {
        string message = null;
        UnityEngine.Debug.Log("Reporting score " + score + " on leaderboard " + leaderboardID);
        UnityEngine.Social.ReportScore(score, leaderboardID, delegate(bool result)
        {
            // message is captured by the callback and set only when the callback runs.
            if (result) message = "Reported succesfully"; else message = "Failed to report score";
            UnityEngine.Debug.Log(message);
        });
    }
    
    /// <summary>
    /// Prepares a new run. The eight character selections are written to PlayerPrefs and DoneButton
    /// before selectedChar1..8 are cleared further down, so that order must be kept. All stats,
    /// flags and counters then return to their starting values. The method then loads ZoneSelect,
    /// or MainScene again when retrying.
    /// </summary>
    public virtual  void  restartGame()
    {
        bool yesValue = true;
        // All eight keys are zeroed first, so a character picked last run but not this one is
        // saved as unselected. This method only ever writes true to the DoneButton flags.
        UnityEngine.PlayerPrefs.SetInt("SwordsmanSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("MageSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("MonkSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("BardSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("ArcherSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("WerewolfSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("AlchemistSelected", 0);
        UnityEngine.PlayerPrefs.SetInt("SummonerSelected", 0);
        if (selectedChar1 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("SwordsmanSelected", 1);
            DoneButton.swordsmanSelected = true;
        }
        if (selectedChar2 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("MageSelected", 1);
            DoneButton.mageSelected = true;
        }
        if (selectedChar3 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("MonkSelected", 1);
            DoneButton.monkSelected = true;
        }
        if (selectedChar4 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("BardSelected", 1);
            DoneButton.bardSelected = true;
        }
        if (selectedChar5 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("ArcherSelected", 1);
            DoneButton.archerSelected = true;
        }
        if (selectedChar6 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("WerewolfSelected", 1);
            DoneButton.werewolfSelected = true;
        }
        if (selectedChar7 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("AlchemistSelected", 1);
            DoneButton.alchemistSelected = true;
        }
        if (selectedChar8 == yesValue)
        {
            UnityEngine.PlayerPrefs.SetInt("SummonerSelected", 1);
            DoneButton.summonerSelected = true;
        }
        SceneFadeInOut.sceneEnding = false;
        swapping = false;
        inGameOptions = false;
        // Base heal, damage and max HP values. The level-opening sequence in gq scales or adds to
        // these values, so they need this reset before it runs again.
        bardHeal = 15;
        alchemistHeal = 35;
        swapIndex1 = 0;
        swapIndex2 = 0;
        enemyAttackTime = false;
        maxSwordsmanHP = 160F;
        maxMonkHP = 280F;
        maxBardHP = 100F;
        maxArcherHP = 140F;
        maxMageHP = 100F;
        maxAlchemistHP = 160F;
        maxWerewolfHP = 180F;
        maxSummonerHP = 100F;
        swordsmanSkillDamage = 10;
        swordsmanDamage = 25;
        monkDamage = 30;
        monkSkillDamage = 40;
        bardDamage = 10;
        archerDamage = 15;
        archerSkillDamage = 35;
        mageDamage = 10;
        mageSkillDamage = 15;
        alchemistDamage = 15;
        werewolfDamage = 40;
        werewolfSkillDamage = 60;
        summonerDamage = 15;
        summonerSkillDamage = 15;
        // Current HP is copied from max HP, so the max values must be set above first.
        swordsmanHP = maxSwordsmanHP;
        bardHP = maxBardHP;
        archerHP = maxArcherHP;
        mageHP = maxMageHP;
        monkHP = maxMonkHP;
        alchemistHP = maxAlchemistHP;
        werewolfHP = maxWerewolfHP;
        summonerHP = maxSummonerHP;
        enemyGroup = 1;
        enemiesKilled = 0;
        turns = 0;
        swordsmanSkill = false;
        monkSkill = false;
        bardSkill = false;
        archerSkill = false;
        mageSkill = false;
        bardShootAnim = false;
        monkShootAnim = false;
        archerShootAnim = false;
        swordsmanShootAnim = false;
        mageShootAnim = false;
        summonerShootAnim = false;
        werewolfShootAnim = false;
        canMove = false;
        arrowWipe = false;
        playerDead = false;
        showSkillLabel = false;
        totalEnemiesKilled = 0;
        dragonTurns = 0;
        SceneFadeInOutTitle2.sceneStarting = true;
        backgroundFade = 0;
        alchemistEnabled = false;
        destroyShop = false;
        swordsmanStun = false;
        enemyHP = 0;
        enemyAtk = 0;
        enemyArrowClear = false;
        enemyInfoShow = false;
        clearIndicators = false;
        playerInfoShow = false;
        playerCharHP = 0;
        playerCharATK = 0;
        enemyIndexClear = -1;
        monkDamaged = false;
        bardDamaged = false;
        swordsmanDamaged = false;
        archerDamaged = false;
        mageDamaged = false;
        alchemistDamaged = false;
        werewolfDamaged = false;
        summonerDamaged = false;
        totalEnemies = 5;
        currentEnemies = 3;
        levelKilled = 0;
        levelEnemies = 25;
        levelsCompleted = 0;
        characterColliders = true;
        enemiesLeft = 0;
        introWalkAnim = true;
        shopUI = false;
        characterColliders = true;
        stunable = false;
        clearStuns = false;
        backgroundFade2 = 0;
        mageFireTurns = 0;
        mageFireIndex = 0;
        showPouch = false;
        showHealth = false;
        webActive = false;
        webIndex = 0;
        webCheck = false;
        dragonIndex = 0;
        dragonDie = false;
        // Cleared only after being saved to PlayerPrefs and DoneButton above.
        selectedChar1 = false;
        selectedChar2 = false;
        selectedChar3 = false;
        selectedChar4 = false;
        selectedChar5 = false;
        selectedChar6 = false;
        selectedChar7 = false;
        selectedChar8 = false;
        monkWalkAnim = false;
        alchemistWalkAnim = false;
        swordsmanWalkAnim = false;
        bardWalkAnim = false;
        archerWalkAnim = false;
        werewolfWalkAnim = false;
        summonerWalkAnim = false;
        mageWalkAnim = false;
        charUnlocked = false;
        charUnlockedInt = 0;
        questCompleteDestroy = false;
        creditsSong = false;
        musicFadeOut = false;
        musicFadeIn = false;
        // Endless mode stays on and forces zoneControl to 9; otherwise endlessMode is set to
        // false, which changes nothing.
        if (endlessMode == yesValue) zoneControl = 9; else endlessMode = false;
        endlessWave = 0;
        endlessKilled = 0;
        bestNew = false;
        // A normal restart returns to zone selection; a retry clears retryGame and reloads the
        // main scene.
        if (!retryGame) UnityEngine.Application.LoadLevel("ZoneSelect");
        else if (retryGame == yesValue)
        {
            retryGame = false;
            // Zones 1, 3, 5 and 7 are stepped back by one before the reload, so 3 becomes 2. Other
            // zones, including 8 and 9, stay as they are.
            if (zoneControl == 1 || zoneControl == 3 || zoneControl == 5 || zoneControl == 7) zoneControl--;
            UnityEngine.Application.LoadLevel("MainScene");
        }
    }
    
    public virtual  void  Main()
    {
    }
    
    /// <summary>
    /// Enumerable wrapper for the level-opening sequence, holding the GameBoard whose prefabs and
    /// audio it uses. Each GetEnumerator call returns a new gr that starts from its first step, so
    /// the sequence can be started more than once.
    /// </summary>
    [System.SerializableAttribute()]
    internal sealed class gq : Boo.Lang.GenericGenerator<UnityEngine.WaitForSeconds>
    {
        internal GameBoard _self_;
        
        public  gq( GameBoard self_ )
        {
            this._self_ = self_;
        }
        
        public override IEnumerator< UnityEngine.WaitForSeconds> GetEnumerator()
        {
            return new GameBoard.gq.gr(_self_);
        }
        
        /// <summary>
        /// The sequence itself, written as a state machine. Each MoveNext runs one step, hands back
        /// a WaitForSeconds to wait on, and stores the next step's number in _state. Game state is
        /// read and written through GameBoard's static fields; only prefabs, audio and
        /// StartCoroutine go through _self_.
        /// </summary>
        [System.SerializableAttribute()]
        internal sealed class gr : Boo.Lang.GenericGeneratorEnumerator<UnityEngine.WaitForSeconds>, IEnumerator
        {
            internal GameBoard _self_;
            
            public  gr( GameBoard self_ )
            {
                this._self_ = self_;
            }
            
            public override bool MoveNext()
            {
                bool yesValue = true;
                // The default branch is the first step, and the numbered cases follow the waits.
                // State 1 is the finished state.
                switch(_state)
                {
                    default:
                    {
                        GameBoard.musicFadeIn = true;
                        GameBoard.levelsCompleted = 0;
                        // Zone 8 and endless mode both get 999 level enemies.
                        if (GameBoard.zoneControl == 8 || GameBoard.endlessMode == yesValue) GameBoard.levelEnemies = 999;
                        if (GameBoard.endlessMode == yesValue) GameBoard.endlessWave = 1;
                        // Boosts apply only outside endless mode. They scale the current values,
                        // so running this again without restartGame's reset compounds them.
                        if (!GameBoard.endlessMode)
                        {
                            // Critical strike boost multiplies skill damage by 1.2, 1.35 or 1.5 by
                            // level, rounded with Mathf.Round. monkSkillDamage 40 at level 2 gives
                            // 54, and swordsmanSkillDamage 10 at level 1 gives 12. Only the six
                            // skill damage values listed are scaled.
                            if (GameBoard.criticalStrikeBoost == 1)
                            {
                                GameBoard.swordsmanSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.swordsmanSkillDamage * 1.2F)));
                                GameBoard.monkSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.monkSkillDamage * 1.2F)));
                                GameBoard.mageSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.mageSkillDamage * 1.2F)));
                                GameBoard.archerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.archerSkillDamage * 1.2F)));
                                GameBoard.werewolfSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.werewolfSkillDamage * 1.2F)));
                                GameBoard.summonerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.summonerSkillDamage * 1.2F)));
                            }
                            if (GameBoard.criticalStrikeBoost == 2)
                            {
                                GameBoard.swordsmanSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.swordsmanSkillDamage * 1.35F)));
                                GameBoard.monkSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.monkSkillDamage * 1.35F)));
                                GameBoard.mageSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.mageSkillDamage * 1.35F)));
                                GameBoard.archerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.archerSkillDamage * 1.35F)));
                                GameBoard.werewolfSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.werewolfSkillDamage * 1.35F)));
                                GameBoard.summonerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.summonerSkillDamage * 1.35F)));
                            }
                            if (GameBoard.criticalStrikeBoost == 3)
                            {
                                GameBoard.swordsmanSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.swordsmanSkillDamage * 1.5F)));
                                GameBoard.monkSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.monkSkillDamage * 1.5F)));
                                GameBoard.mageSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.mageSkillDamage * 1.5F)));
                                GameBoard.archerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.archerSkillDamage * 1.5F)));
                                GameBoard.werewolfSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.werewolfSkillDamage * 1.5F)));
                                GameBoard.summonerSkillDamage = ((int) (UnityEngine.Mathf.Round(GameBoard.summonerSkillDamage * 1.5F)));
                            }
                            // Attack boost adds 3, 5 or 7 to all eight base damage values;
                            // swordsmanDamage 25 at level 2 becomes 30.
                            if (GameBoard.attackBoost == 1)
                            {
                                GameBoard.swordsmanDamage = GameBoard.swordsmanDamage + 3;
                                GameBoard.monkDamage = GameBoard.monkDamage + 3;
                                GameBoard.mageDamage = GameBoard.mageDamage + 3;
                                GameBoard.bardDamage = GameBoard.bardDamage + 3;
                                GameBoard.archerDamage = GameBoard.archerDamage + 3;
                                GameBoard.alchemistDamage = GameBoard.alchemistDamage + 3;
                                GameBoard.werewolfDamage = GameBoard.werewolfDamage + 3;
                                GameBoard.summonerDamage = GameBoard.summonerDamage + 3;
                            }
                            if (GameBoard.attackBoost == 2)
                            {
                                GameBoard.swordsmanDamage = GameBoard.swordsmanDamage + 5;
                                GameBoard.monkDamage = GameBoard.monkDamage + 5;
                                GameBoard.mageDamage = GameBoard.mageDamage + 5;
                                GameBoard.bardDamage = GameBoard.bardDamage + 5;
                                GameBoard.archerDamage = GameBoard.archerDamage + 5;
                                GameBoard.alchemistDamage = GameBoard.alchemistDamage + 5;
                                GameBoard.werewolfDamage = GameBoard.werewolfDamage + 5;
                                GameBoard.summonerDamage = GameBoard.summonerDamage + 5;
                            }
                            if (GameBoard.attackBoost == 3)
                            {
                                GameBoard.swordsmanDamage = GameBoard.swordsmanDamage + 7;
                                GameBoard.monkDamage = GameBoard.monkDamage + 7;
                                GameBoard.mageDamage = GameBoard.mageDamage + 7;
                                GameBoard.bardDamage = GameBoard.bardDamage + 7;
                                GameBoard.archerDamage = GameBoard.archerDamage + 7;
                                GameBoard.alchemistDamage = GameBoard.alchemistDamage + 7;
                                GameBoard.werewolfDamage = GameBoard.werewolfDamage + 7;
                                GameBoard.summonerDamage = GameBoard.summonerDamage + 7;
                            }
                            // Health boost adds 15, 25 or 35 to each max HP and then refills
                            // current HP to the new max; maxMonkHP 280 at level 3 becomes 315.
                            if (GameBoard.healthBoost == 1)
                            {
                                GameBoard.maxSwordsmanHP = GameBoard.maxSwordsmanHP + 15;
                                GameBoard.maxMageHP = GameBoard.maxMageHP + 15;
                                GameBoard.maxBardHP = GameBoard.maxBardHP + 15;
                                GameBoard.maxMonkHP = GameBoard.maxMonkHP + 15;
                                GameBoard.maxArcherHP = GameBoard.maxArcherHP + 15;
                                GameBoard.maxAlchemistHP = GameBoard.maxAlchemistHP + 15;
                                GameBoard.maxWerewolfHP = GameBoard.maxWerewolfHP + 15;
                                GameBoard.maxSummonerHP = GameBoard.maxSummonerHP + 15;
                                GameBoard.swordsmanHP = GameBoard.maxSwordsmanHP;
                                GameBoard.mageHP = GameBoard.maxMageHP;
                                GameBoard.monkHP = GameBoard.maxMonkHP;
                                GameBoard.bardHP = GameBoard.maxBardHP;
                                GameBoard.alchemistHP = GameBoard.maxAlchemistHP;
                                GameBoard.archerHP = GameBoard.maxArcherHP;
                                GameBoard.werewolfHP = GameBoard.maxWerewolfHP;
                                GameBoard.summonerHP = GameBoard.maxSummonerHP;
                            }
                            if (GameBoard.healthBoost == 2)
                            {
                                GameBoard.maxSwordsmanHP = GameBoard.maxSwordsmanHP + 25;
                                GameBoard.maxMageHP = GameBoard.maxMageHP + 25;
                                GameBoard.maxBardHP = GameBoard.maxBardHP + 25;
                                GameBoard.maxMonkHP = GameBoard.maxMonkHP + 25;
                                GameBoard.maxArcherHP = GameBoard.maxArcherHP + 25;
                                GameBoard.maxAlchemistHP = GameBoard.maxAlchemistHP + 25;
                                GameBoard.maxWerewolfHP = GameBoard.maxWerewolfHP + 25;
                                GameBoard.maxSummonerHP = GameBoard.maxSummonerHP + 25;
                                GameBoard.swordsmanHP = GameBoard.maxSwordsmanHP;
                                GameBoard.mageHP = GameBoard.maxMageHP;
                                GameBoard.monkHP = GameBoard.maxMonkHP;
                                GameBoard.bardHP = GameBoard.maxBardHP;
                                GameBoard.alchemistHP = GameBoard.maxAlchemistHP;
                                GameBoard.archerHP = GameBoard.maxArcherHP;
                                GameBoard.werewolfHP = GameBoard.maxWerewolfHP;
                                GameBoard.summonerHP = GameBoard.maxSummonerHP;
                            }
                            if (GameBoard.healthBoost == 3)
                            {
                                GameBoard.maxSwordsmanHP = GameBoard.maxSwordsmanHP + 35;
                                GameBoard.maxMageHP = GameBoard.maxMageHP + 35;
                                GameBoard.maxBardHP = GameBoard.maxBardHP + 35;
                                GameBoard.maxMonkHP = GameBoard.maxMonkHP + 35;
                                GameBoard.maxArcherHP = GameBoard.maxArcherHP + 35;
                                GameBoard.maxAlchemistHP = GameBoard.maxAlchemistHP + 35;
                                GameBoard.maxWerewolfHP = GameBoard.maxWerewolfHP + 35;
                                GameBoard.maxSummonerHP = GameBoard.maxSummonerHP + 35;
                                GameBoard.swordsmanHP = GameBoard.maxSwordsmanHP;
                                GameBoard.mageHP = GameBoard.maxMageHP;
                                GameBoard.monkHP = GameBoard.maxMonkHP;
                                GameBoard.bardHP = GameBoard.maxBardHP;
                                GameBoard.alchemistHP = GameBoard.maxAlchemistHP;
                                GameBoard.archerHP = GameBoard.maxArcherHP;
                                GameBoard.werewolfHP = GameBoard.maxWerewolfHP;
                                GameBoard.summonerHP = GameBoard.maxSummonerHP;
                            }
                            // Heal boost multiplies both heal values by 1.25, 1.45 or 1.6 and
                            // rounds the result. bardHeal 15 at level 1 gives 18.75, which rounds
                            // to 19, and alchemistHeal 35 at level 3 gives 56.
                            if (GameBoard.healBoost == 1)
                            {
                                GameBoard.bardHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.bardHeal * 1.25F)));
                                GameBoard.alchemistHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.alchemistHeal * 1.25F)));
                            }
                            if (GameBoard.healBoost == 2)
                            {
                                GameBoard.bardHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.bardHeal * 1.45F)));
                                GameBoard.alchemistHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.alchemistHeal * 1.45F)));
                            }
                            if (GameBoard.healBoost == 3)
                            {
                                GameBoard.bardHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.bardHeal * 1.6F)));
                                GameBoard.alchemistHeal = ((int) (UnityEngine.Mathf.Round(GameBoard.alchemistHeal * 1.6F)));
                            }
                        }
                        SceneFadeInOut.sceneStarting = true;
                        // Waits 3 s, then resumes in state 2.
                        return Yield(2, new UnityEngine.WaitForSeconds(3));
                    }
                    case 2:
                    {
                        // With the tutorial on, the break skips the banner and the spawn, and
                        // drops to the tutorial branch after the switch.
                        if (GameBoard.tutorialOn) break;
                        GameBoard.tutorialUIShow = false;
                        // Each banner has its own prefab: one for zones up to 7, one for zone 8
                        // and one for zone 9. Any other zone value shows no banner, but the
                        // sequence still continues.
                        if (GameBoard.zoneControl <= 7) UnityEngine.Object.Instantiate(_self_.enemiesApproaching, new UnityEngine.Vector2(4.4F, 15), UnityEngine.Quaternion.identity);
                        else if (GameBoard.zoneControl == 8) UnityEngine.Object.Instantiate(_self_.enemiesApproaching2, new UnityEngine.Vector2(4.4F, 15), UnityEngine.Quaternion.identity);
                        else if (GameBoard.zoneControl == 9) UnityEngine.Object.Instantiate(_self_.enemiesApproaching3, new UnityEngine.Vector2(4.4F, 15), UnityEngine.Quaternion.identity);
                        return Yield(3, new UnityEngine.WaitForSeconds(3));
                    }
                    case 3:
                    {
                        // Spawn is started as its own coroutine, so this sequence carries on
                        // without waiting for it.
                        _self_.StartCoroutine_Auto(_self_.Spawn());
                        GameBoard.introWalkAnim = false;
                        return Yield(4, new UnityEngine.WaitForSeconds(0.5f));
                    }
                    case 4:
                    {
                        // Input and HUD are enabled last, 0.5 s after spawning starts. The break
                        // then reaches the tutorial check below, which ends the sequence unless
                        // tutorialOn is now true.
                        GameBoard.shopUI = true;
                        GameBoard.showSkillLabel = true;
                        GameBoard.canMove = true;
                        GameBoard.showHealth = true;
                        break;
                    }
                    // Tutorial path: states 5 to 8 play an entrance sound, set tutorialStart, show
                    // the how-to-play popup and finally set tutorialPageTap. The waits between
                    // them are 1, 0.5 and 2 s.
                    case 5:
                    {
                        if (GameBoard.audioOn == yesValue) _self_.audio.PlayOneShot(_self_.rockyEntranceSFX, 0.8F);
                        return Yield(6, new UnityEngine.WaitForSeconds(1));
                    }
                    case 6:
                    {
                        GameBoard.tutorialStart = true;
                        return Yield(7, new UnityEngine.WaitForSeconds(0.5f));
                    }
                    case 7:
                    {
                        GameBoard.introWalkAnim = false;
                        if (GameBoard.audioOn == yesValue) _self_.audio.PlayOneShot(_self_.rockyTextSFX, 0.8F);
                        UnityEngine.Object.Instantiate(_self_.howToPlay, new UnityEngine.Vector2(2.2F, 310), UnityEngine.Quaternion.identity);
                        return Yield(8, new UnityEngine.WaitForSeconds(2));
                    }
                    case 8:
                    {
                        GameBoard.tutorialPageTap = true;
                        // YieldDefault(1) marks the sequence finished, so later MoveNext calls
                        // land in state 1 and return false.
                        YieldDefault(1);
                        return false;
                    }
                    case 1:
                    {
                        return false;
                    }
                }
                // Reached only through a break: from state 2 with the tutorial on, or after state
                // 4. It creates the rocky prefab and continues at state 5 after 0.25 s.
                if (GameBoard.tutorialOn == yesValue)
                {
                    UnityEngine.Object.Instantiate(_self_.rocky, new UnityEngine.Vector2(1, 75), UnityEngine.Quaternion.identity);
                    return Yield(5, new UnityEngine.WaitForSeconds(0.25f));
                }
                YieldDefault(1);
                return false;
            }
        }
    }
}
