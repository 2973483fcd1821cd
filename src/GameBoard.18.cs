/*
 * Runs the timed attack sequences of the archer and the mage as Unity coroutines on the board.
 * Each one first checks whether its cell holds the web, which clears it and, while the web is
 * active, cancels the attack. With its skill flag set, a unit plays its skill effects and damage
 * and then exits. Otherwise it fires a projectile and damages the first suitable cell ahead,
 * waiting longer the farther that cell is. Cells ahead are found by stepping back through
 * boardState in strides of 3, and each hit is started as its own enemyHit coroutine, so neither
 * method waits for damage to resolve.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Linq;
using UnityEngine;
using Boo.Lang;

public partial class GameBoard : MonoBehaviour
{
    /// <summary>
    /// Needs cellIndex - 12 to be a valid boardState index, because the final fallback always reads
    /// that cell.
    /// </summary>
    public IEnumerator<WaitForSeconds> ArcherAnim(
        int cellIndex)
    {
        // A unit standing on the web's cell always clears webIndex back to 0, but only loses this
        // attack when webActive is true.
        if (cellIndex == webIndex)
        {
            webIndex = 0;
            if (webActive)
            {
                yield break;
            }
        }
        
        // The attack sound plays before the skill check, so it also plays when the skill path
        // runs.
        if (audioOn)
        {
            audio.PlayOneShot(archerAttackSFX);
        }
        
        if (archerSkill)
        {
            // Sets archerSkillAnim, which this method never clears.
            archerSkillAnim = true;
            if (audioOn)
            {
                audio.PlayOneShot(archerSkillSFX, 0.7f);
            }
            
            // The 0.7 second wait lets the skill sound and animation lead before the arrow
            // appears.
            yield return new WaitForSeconds(0.7f);
            
            GameCell archerSkillCell = boardState[cellIndex];
            GameCell archerSkillCellScript = (GameCell) archerSkillCell.GetComponent(typeof(GameCell));
            
            // The arrow spawns 70 units above the archer's cell.
            GameObject archerSkillArrow = Instantiate(
                redArrow,
                new Vector2(
                    archerSkillCellScript.posX,
                    archerSkillCellScript.posY + 70),
                Quaternion.identity
            ) as GameObject;
            
            // The force points along +y, the same direction as the decreasing indices the
            // targeting walks through.
            archerSkillArrow.rigidbody2D.AddForce(Vector3.up * 35000);
            
            // if forward 3 (1 move) isn't empty AND not a dragon egg
            if ((boardState[cellIndex - 3].cellState != 
                 GameCellStates.EMPTY)
                 &&
                 (boardState[cellIndex - 3].cellState
                 != GameCellStates.DRAGON)
            )
            {
                // Only the first matching cell is hit. For example, with cellIndex 14, an empty
                // cell 11 and an occupied cell 8, the second branch hits cell 8 after 0.2 seconds,
                // and cells 5 and 2 are never examined.
                yield return new WaitForSeconds(0.1f);
                GameCell forwardCell = boardState[cellIndex - 3];
                GameCell forwardCellScript = (GameCell) forwardCell.GetComponent(typeof(GameCell));
                
                // The impact effect marks the struck cell. The normal shot below has no such
                // effect.
                Instantiate(
                    kickImpact,
                    new Vector2(
                        forwardCellScript.posX,
                        forwardCellScript.posY
                    ),
                    Quaternion.identity
               );
                
                // enemyHit runs as a separate coroutine, so the rest of this method does not wait
                // for the damage to finish.
                StartCoroutine(enemyHit(cellIndex - 3, archerSkillDamage));
            }
            
            // if forward 6 (2 moves) isn't empty
            else if ((boardState[cellIndex - 6].cellState
                 != GameCellStates.EMPTY)
            )
            {
                // Only the first step excludes DRAGON. From the second step on, any non-empty
                // state counts as a target.
                yield return new WaitForSeconds(0.2f);
                GameCell forwardCell = boardState[cellIndex - 6];
                GameCell forwardCellScript = (GameCell) forwardCell.GetComponent(typeof(GameCell));
                
                Instantiate(
                    kickImpact,
                    new Vector2(
                        forwardCellScript.posX,
                        forwardCellScript.posY
                    ),
                    Quaternion.identity
               );
                
                StartCoroutine(enemyHit(cellIndex - 6, archerSkillDamage));
            }
            
            // if forward 9 (3 moves) isn't empty
            else if ((boardState[cellIndex - 9].cellState
                 != GameCellStates.EMPTY)
            )
            {
                yield return new WaitForSeconds(0.35f);
                GameCell forwardCell = boardState[cellIndex - 9];
                GameCell forwardCellScript = (GameCell) forwardCell.GetComponent(typeof(GameCell));
                
                Instantiate(
                    kickImpact,
                    new Vector2(
                        forwardCellScript.posX,
                        forwardCellScript.posY
                    ),
                    Quaternion.identity
               );
                
                StartCoroutine(enemyHit(cellIndex - 9, archerSkillDamage));
            }
            
            // regardless of situation, hits forward 12 (4 moves)
            else
            {
                // This branch does not check cellIndex - 12 at all, so it is hit even when that
                // cell is EMPTY.
                yield return new WaitForSeconds(0.45f);
                GameCell forwardCell = boardState[cellIndex - 12];
                GameCell forwardCellScript = (GameCell) forwardCell.GetComponent(typeof(GameCell));
                
                Instantiate(
                    kickImpact,
                    new Vector2(
                        forwardCellScript.posX,
                        forwardCellScript.posY
                    ),
                    Quaternion.identity
               );
                
                StartCoroutine(enemyHit(cellIndex - 12, archerSkillDamage));
            }
        }

        // stops normal shooting from also activating after the skill is used
        if (archerSkill)
        {
            // The skill path has already dealt its damage, so leaving here prevents a second,
            // normal shot in the same call.
            yield break;
        }

        // The shoot animation flag is set before the 0.3 second wait that precedes the arrow.
        archerShootAnim = true;

        yield return new WaitForSeconds(0.3f);

        GameCell archerAttackCell = boardState[cellIndex];
        GameCell archerAttackCellScript = (GameCell) archerAttackCell.GetComponent(typeof(GameCell));
        
        GameObject archerAttackArrow = Instantiate(
            archerAttackAnim,
            new Vector2(
                archerAttackCellScript.posX,
                archerAttackCellScript.posY + 70),
            Quaternion.identity
        ) as GameObject;
        
        // The normal arrow gets the same launch force and spawn offset as the skill arrow.
        archerAttackArrow.rigidbody2D.AddForce(Vector3.up * 35000);
        
        // if forward 3 (1 move) isn't empty AND not a dragon egg
        if ((boardState[cellIndex - 3].cellState 
            != GameCellStates.EMPTY)
            &&
            (boardState[cellIndex - 3].cellState
            != GameCellStates.DRAGON)
        )
        {
            // The normal shot uses the same target order and delays as the skill, but applies
            // archerDamage and spawns no impact effect.
            yield return new WaitForSeconds(0.1f);
            StartCoroutine(enemyHit(cellIndex - 3, archerDamage));
        }
        
        // if forward 6 (2 moves) isn't empty
        else if (boardState[cellIndex - 6].cellState
             != GameCellStates.EMPTY
        )
        {
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(enemyHit(cellIndex - 6, archerDamage));
        }
        
        // if forward 9 (3 moves) isn't empty
        else if (boardState[cellIndex - 9].cellState
             != GameCellStates.EMPTY
        )
        {
            yield return new WaitForSeconds(0.35f);
            StartCoroutine(enemyHit(cellIndex - 9, archerDamage));
        }
        
        // regardless of situation, hits forward 12 (4 moves)
        else
        {
            yield return new WaitForSeconds(0.45f);
            StartCoroutine(enemyHit(cellIndex - 12, archerDamage));
        }
        
        // Explicitly ends the coroutine after the selected hit has been started.
        yield break;
    }
    
    /// <summary>
    /// Needs cellIndex - 12 to be a valid boardState index. The skill reads all four cells ahead,
    /// and the normal shot may reach that cell.
    /// </summary>
    public IEnumerator<WaitForSeconds> MageAnim(
        int cellIndex)
    {
        // The web check works the same way as in ArcherAnim: the web is consumed on this cell, and
        // the attack is skipped only while webActive is true.
        if (cellIndex == webIndex)
        {
            webIndex = 0;
            if (webActive)
            {
                yield break;
            }
        }
        
        if (mageSkill)
        {
            // Zeroing the counter first means any other code that reads mageFireTurns during the
            // next 0.1 second wait sees no fire, before the new cast sets it again.
            if (mageFireTurns != 0)
            {
                mageFireTurns = 0;
            }
            
            mageSkillAnim = true;
            
            yield return new WaitForSeconds(0.1f);

            // Records a two-turn fire anchored at the mage's own cell, not at the cells that are
            // burned.
            mageFireTurns = 2;
            mageFireIndex = cellIndex;
            // The front cell is read before the next wait, but its position is used only after it.
            GameCell mageSkillCellFront = boardState[cellIndex - 3];
            GameCell mageSkillCellScriptFront = (GameCell) mageSkillCellFront.GetComponent(typeof(GameCell));
            
            if (audioOn)
            {
                audio.PlayOneShot(mageSkillSFX, 0.7f);
            }
            
            yield return new WaitForSeconds(0.1f);
            
            // If the front cell is DRAGON, it gets no flames and no damage, but the flames still
            // continue to the cells behind it.
            if (boardState[cellIndex - 3].cellState != GameCellStates.DRAGON)
            {
                Instantiate(
                    flameEffect,
                    new Vector2(
                        mageSkillCellScriptFront.posX,
                        mageSkillCellScriptFront.posY + 40),
                    Quaternion.identity
                );
            
                // The small flame's vertical offset grows with distance, from +10 here to +20, +30
                // and +40 on the farther cells. The large flame stays at +40 on every cell.
                Instantiate(
                    flameSmall,
                    new Vector2(
                        mageSkillCellScriptFront.posX,
                        mageSkillCellScriptFront.posY + 10),
                    Quaternion.identity
                );
            
                // don't damage if no tile
                if (boardState[cellIndex - 3].cellState 
                    != GameCellStates.EMPTY)
                {
                    // Unlike the archer, the fire pierces. Every non-empty cell among the four
                    // ahead takes mageSkillDamage, each as its own enemyHit coroutine.
                    StartCoroutine(enemyHit(cellIndex - 3, mageSkillDamage));
                }
            }
        
            // Each deeper cell burns 0.1 seconds after the one before it, so the fire reaches
            // cellIndex - 12 about 0.4 seconds after the first burn.
            GameCell mageSkillCellMid = boardState[cellIndex - 6];
            GameCell mageSkillCellScriptMid = (GameCell) mageSkillCellMid.GetComponent(typeof(GameCell));
            
            yield return new WaitForSeconds(0.1f);
            
            Instantiate(
                    flameEffect,
                    new Vector2(
                        mageSkillCellScriptMid.posX,
                        mageSkillCellScriptMid.posY + 40),
                    Quaternion.identity
               );
            
            Instantiate(
                    flameSmall,
                    new Vector2(
                        mageSkillCellScriptMid.posX,
                        mageSkillCellScriptMid.posY + 20),
                    Quaternion.identity
               );
            
            // don't damage if no tile
            if (boardState[cellIndex - 6].cellState 
                != GameCellStates.EMPTY)
            {
               // The middle and rear cells check only for EMPTY, so a DRAGON here is damaged.
               StartCoroutine(enemyHit(cellIndex - 6, mageSkillDamage));
            }
        
            GameCell mageSkillCellBack = boardState[cellIndex - 9];
            GameCell mageSkillCellScriptBack = (GameCell) mageSkillCellBack.GetComponent(typeof(GameCell));
            
            yield return new WaitForSeconds(0.1f);
            
            Instantiate(
                    flameEffect,
                    new Vector2(
                        mageSkillCellScriptBack.posX,
                        mageSkillCellScriptBack.posY + 40),
                    Quaternion.identity
               );
            
            Instantiate(
                    flameSmall,
                    new Vector2(
                        mageSkillCellScriptBack.posX,
                        mageSkillCellScriptBack.posY + 30),
                    Quaternion.identity
               );
            
            // don't damage if no tile
            if (boardState[cellIndex - 9].cellState 
                != GameCellStates.EMPTY)
            {
               StartCoroutine(enemyHit(cellIndex - 9, mageSkillDamage));
            }

            // The deepest burned cell is four rows ahead, the same distance as the archer's
            // fallback target.
            GameCell mageSkillCellDeep = boardState[cellIndex - 12];
            GameCell mageSkillCellScriptDeep = (GameCell) mageSkillCellDeep.GetComponent(typeof(GameCell));
            
            yield return new WaitForSeconds(0.1f);
            
            Instantiate(
                    flameEffect,
                    new Vector2(
                        mageSkillCellScriptDeep.posX,
                        mageSkillCellScriptDeep.posY + 40),
                    Quaternion.identity
               );
            
            Instantiate(
                    flameSmall,
                    new Vector2(
                        mageSkillCellScriptDeep.posX,
                        mageSkillCellScriptDeep.posY + 40),
                    Quaternion.identity
               );
            
            // don't damage if no tile
            if (boardState[cellIndex - 12].cellState 
                != GameCellStates.EMPTY)
            {
               StartCoroutine(enemyHit(cellIndex - 12, mageSkillDamage));
            }
        }

        // stops normal shooting from also activating after the skill is used
        if (mageSkill)
        {
            // Exiting here keeps the normal orb shot from firing after the fire skill in the same
            // call.
            yield break;
        }

        // The normal mage attack has no sound of its own in this method, unlike the archer's
        // attack.
        mageShootAnim = true;

        yield return new WaitForSeconds(0.3f);

        GameCell mageAttackCell = boardState[cellIndex];
        GameCell mageAttackCellScript = (GameCell) mageAttackCell.GetComponent(typeof(GameCell));
        
        GameObject mageAttackOrb = Instantiate(
            mageAttackAnim,
            new Vector2(
                mageAttackCellScript.posX,
                mageAttackCellScript.posY + 70),
            Quaternion.identity
        ) as GameObject;
        
        // The orb launches 70 units above the mage with the same upward force as the arrows.
        mageAttackOrb.rigidbody2D.AddForce(Vector3.up * 35000);
        
        // if forward 3 (1 move) isn't empty AND not a dragon egg
        if ((boardState[cellIndex - 3].cellState 
            != GameCellStates.EMPTY)
            &&
            (boardState[cellIndex - 3].cellState 
             != GameCellStates.DRAGON)
        )
        {
            // The orb follows the archer's single-target rule: it hits the first non-empty cell,
            // the nearest one also has to not be DRAGON, and it falls back to cellIndex - 12, with
            // the same delays.
            yield return new WaitForSeconds(0.1f);
            StartCoroutine(enemyHit(cellIndex - 3, mageDamage));
        }
        
        // if forward 6 (2 moves) isn't empty
        else if (boardState[cellIndex - 6].cellState
             != GameCellStates.EMPTY
        )
        {
            yield return new WaitForSeconds(0.2f);
            StartCoroutine(enemyHit(cellIndex - 6, mageDamage));
        }
        
        // if forward 9 (3 moves) isn't empty
        else if (boardState[cellIndex - 9].cellState
             != GameCellStates.EMPTY
        )
        {
            yield return new WaitForSeconds(0.35f);
            StartCoroutine(enemyHit(cellIndex - 9, mageDamage));
        }
        
        // regardless of situation, hits forward 12 (4 moves)
        else
        {
            yield return new WaitForSeconds(0.45f);
            StartCoroutine(enemyHit(cellIndex - 12, mageDamage));
        }
        
       mageSkill = false;
    }
}
