/*
 * Runs the hero attack and skill sequences for three classes and for the summoned dragon, plus the
 * shared routines that hurt enemies, hurt heroes, and place webs and clear bombs. Enemies sit in
 * cells 0 to 11, and the heal checks cells 12 to 15 for heroes. Cells run in rows of three, so
 * subtracting 3 from an index moves one row farther up the same column. Each hero coroutine first
 * deals with a web on its own cell. It then runs either its skill, if that class's skill flag is
 * set, or its normal attack, and starts enemyHit as a separate coroutine for every hit. The
 * dragon's life is shared through dragonIndex, dragonTurns and dragonDie, and enemyAttacks resets
 * all skill flags.
 */
using System.Collections;
using UnityEngine;

public partial class GameBoard : MonoBehaviour
{
    /// <summary>
    /// Coroutine for the alchemist's turn. With the skill flag set, it heals every hero; otherwise
    /// it throws knives at the three cells above it in its column, 0.1 s apart.
    /// </summary>
    public virtual IEnumerator alchemistAttack(int cellIndex)
    {
        // A web on this cell is used up here: webIndex goes back to 0 whether or not the turn is
        // lost. The attack is skipped only while webActive is still true, and webActive itself is
        // left set.
        if(cellIndex == webIndex)
        {
            webIndex = 0;
            if (webActive == true) yield break;
        }

        // The skill branch flashes each hero standing in cells 12 to 15 in turn, then heals. Every
        // flash adds 0.1 s, so a full front line delays the heal by about 0.4 s after the opening
        // 0.5 s.
        if(alchemistSkill == true)
        {
            alchemistSkillAnim = true;

            if (audioOn == true) audio.PlayOneShot(alchemistHealSFX, 0.3f);
            yield return new WaitForSeconds(0.5f);
            if (audioOn == true) audio.PlayOneShot(bardHealSFX, 0.8f);

            // Four potion effects at fixed screen positions, one above each hero slot. Their
            // positions do not depend on which heroes are actually present.
            Instantiate(alchPotionHeal, (new Vector2(-140, -120)), Quaternion.identity);
            Instantiate(alchPotionHeal, (new Vector2(0, -120)), Quaternion.identity);
            Instantiate(alchPotionHeal, (new Vector2(140, -120)), Quaternion.identity);
            Instantiate(alchPotionHeal, (new Vector2(0, -250)), Quaternion.identity);


            // For each hero slot, only the class currently in that cell gets its green flag. The
            // flag is held for 0.1 s and then cleared.
            GetCellState(12);

            if(boardState[12].cellState == GameCellStates.SWORDSMAN)
            {
                swordsmanGreen = true;
                yield return new WaitForSeconds(0.1f);
                swordsmanGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.MONK)
            {
                monkGreen = true;
                yield return new WaitForSeconds(0.1f);
                monkGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.BARD)
            {
                bardGreen = true;
                yield return new WaitForSeconds(0.1f);
                bardGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.ARCHER)
            {
                archerGreen = true;
                yield return new WaitForSeconds(0.1f);
                archerGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.MAGE)
            {
                mageGreen = true;
                yield return new WaitForSeconds(0.1f);
                mageGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.ALCHEMIST)
            {
                alchemistGreen = true;
                yield return new WaitForSeconds(0.1f);
                alchemistGreen = false;
            }

            if (boardState[12].cellState == GameCellStates.WEREWOLF)
            {
                werewolfGreen = true;
                yield return new WaitForSeconds(0.1f);
                werewolfGreen = false;
            }
            if (boardState[12].cellState == GameCellStates.SUMMONER)
            {
                summonerGreen = true;
                yield return new WaitForSeconds(0.1f);
                summonerGreen = false;
            }

            GetCellState(13);

            if (boardState[13].cellState == GameCellStates.SWORDSMAN)
            {
                swordsmanGreen = true;
                yield return new WaitForSeconds(0.1f);
                swordsmanGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.MONK)
            {
                monkGreen = true;
                yield return new WaitForSeconds(0.1f);
                monkGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.BARD)
            {
                bardGreen = true;
                yield return new WaitForSeconds(0.1f);
                bardGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.ARCHER)
            {
                archerGreen = true;
                yield return new WaitForSeconds(0.1f);
                archerGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.MAGE)
            {
                mageGreen = true;
                yield return new WaitForSeconds(0.1f);
                mageGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.ALCHEMIST)
            {
                alchemistGreen = true;
                yield return new WaitForSeconds(0.1f);
                alchemistGreen = false;
            }

            if (boardState[13].cellState == GameCellStates.WEREWOLF)
            {
                werewolfGreen = true;
                yield return new WaitForSeconds(0.1f);
                werewolfGreen = false;
            }
            if (boardState[13].cellState == GameCellStates.SUMMONER)
            {
                summonerGreen = true;
                yield return new WaitForSeconds(0.1f);
                summonerGreen = false;
            }

            GetCellState(14);

            if (boardState[14].cellState == GameCellStates.SWORDSMAN)
            {
                swordsmanGreen = true;
                yield return new WaitForSeconds(0.1f);
                swordsmanGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.MONK)
            {
                monkGreen = true;
                yield return new WaitForSeconds(0.1f);
                monkGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.BARD)
            {
                bardGreen = true;
                yield return new WaitForSeconds(0.1f);
                bardGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.ARCHER)
            {
                archerGreen = true;
                yield return new WaitForSeconds(0.1f);
                archerGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.MAGE)
            {
                mageGreen = true;
                yield return new WaitForSeconds(0.1f);
                mageGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.ALCHEMIST)
            {
                alchemistGreen = true;
                yield return new WaitForSeconds(0.1f);
                alchemistGreen = false;
            }

            if (boardState[14].cellState == GameCellStates.WEREWOLF)
            {
                werewolfGreen = true;
                yield return new WaitForSeconds(0.1f);
                werewolfGreen = false;
            }
            if (boardState[14].cellState == GameCellStates.SUMMONER)
            {
                summonerGreen = true;
                yield return new WaitForSeconds(0.1f);
                summonerGreen = false;
            }

            GetCellState(15);

            if (boardState[15].cellState == GameCellStates.SWORDSMAN)
            {
                swordsmanGreen = true;
                yield return new WaitForSeconds(0.1f);
                swordsmanGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.MONK)
            {
                monkGreen = true;
                yield return new WaitForSeconds(0.1f);
                monkGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.BARD)
            {
                bardGreen = true;
                yield return new WaitForSeconds(0.1f);
                bardGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.ARCHER)
            {
                archerGreen = true;
                yield return new WaitForSeconds(0.1f);
                archerGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.MAGE)
            {
                mageGreen = true;
                yield return new WaitForSeconds(0.1f);
                mageGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.ALCHEMIST)
            {
                alchemistGreen = true;
                yield return new WaitForSeconds(0.1f);
                alchemistGreen = false;
            }

            if (boardState[15].cellState == GameCellStates.WEREWOLF)
            {
                werewolfGreen = true;
                yield return new WaitForSeconds(0.1f);
                werewolfGreen = false;
            }
            if (boardState[15].cellState == GameCellStates.SUMMONER)
            {
                summonerGreen = true;
                yield return new WaitForSeconds(0.1f);
                summonerGreen = false;
            }

            // Every class is healed, not only those on the board, and each is capped at its
            // maximum. For example, HP 45 of max 50 with a heal of 10 gives 50, while a class
            // already at its maximum is left alone.
            if (swordsmanHP < maxSwordsmanHP) swordsmanHP = Mathf.Min(swordsmanHP + alchemistHeal, maxSwordsmanHP);
            if (monkHP < maxMonkHP) monkHP = Mathf.Min(monkHP + alchemistHeal, maxMonkHP);
            if (bardHP < maxBardHP) bardHP = Mathf.Min(bardHP + alchemistHeal, maxBardHP);
            if (archerHP < maxArcherHP) archerHP = Mathf.Min(archerHP + alchemistHeal, maxArcherHP);
            if (mageHP < maxMageHP) mageHP = Mathf.Min(mageHP + alchemistHeal, maxMageHP);
            if (alchemistHP < maxAlchemistHP) alchemistHP = Mathf.Min(alchemistHP + alchemistHeal, maxAlchemistHP);
            if (werewolfHP < maxWerewolfHP) werewolfHP = Mathf.Min(werewolfHP + alchemistHeal, maxWerewolfHP);
            if (summonerHP < maxSummonerHP) summonerHP = Mathf.Min(summonerHP + alchemistHeal, maxSummonerHP);
        }

        // The flag is read again after the skill's waits. The normal attack is skipped only if
        // alchemistSkill is still true at this point, so clearing it during those waits lets the
        // knives follow the heal.
        if (alchemistSkill == true) yield break;

        alchemistShootAnim = true;

        if (audioOn == true) audio.PlayOneShot(alchemistAttackSFX, 0.5f);

        // Targets are one, two and three rows up the same column. From cell 13 these are cells 10,
        // 7 and 4. All three cells are fetched before any hit lands.
        GameCell enemy = boardState[cellIndex - 3];
        GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));

        GameCell enemy2 = boardState[cellIndex - 6];
        GameCell enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));

        GameCell enemy3 = boardState[cellIndex - 9];
        GameCell enemyHP3 = (GameCell)enemy3.GetComponent(typeof(GameCell));

        if (audioOn == true) audio.PlayOneShot(knifeSFX, 0.7f);

        yield return new WaitForSeconds(0.25f);

        // A dragon in the nearest cell is neither shown an impact nor hit. The two farther cells
        // get an impact effect even when empty, but a hit only when occupied.
        if (boardState[cellIndex - 3].cellState != GameCellStates.DRAGON)
        {
            Instantiate(knifeImpact, (new Vector2(enemyHP.posX, enemyHP.posY)), Quaternion.identity);
            if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 3, alchemistDamage));
        }

        yield return new WaitForSeconds(0.1f);

        // The second and third impacts are drawn 20 and 40 units higher than the cell position.
        Instantiate(knifeImpact, (new Vector2(enemyHP2.posX, enemyHP2.posY + 20)), Quaternion.identity);
        if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 6, alchemistDamage));

        yield return new WaitForSeconds(0.1f);

        Instantiate(knifeImpact, (new Vector2(enemyHP3.posX, enemyHP3.posY + 40)), Quaternion.identity);
        if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 9, alchemistDamage));

    }
    /// <summary>
    /// Coroutine for the werewolf's turn. The skill kicks the enemy row 9 to 11, the row nearest
    /// the heroes. The normal attack strikes only the cell directly above.
    /// </summary>
    public virtual IEnumerator werewolfAttack(int cellIndex)
    {
        if (cellIndex == webIndex)
        {
            webIndex = 0;
            if (webActive == true) yield break;
        }

        if (werewolfSkill == true)
        {
            werewolfSkillAnim = true;

            if (audioOn == true) audio.PlayOneShot(werewolfSkillSFX, 0.7f);
            yield return new WaitForSeconds(0.1f);

            // The kicks are limited by position. From cell 14, cell 9 is skipped; from cell 12,
            // cell 11 is skipped. So 12 hits 9 and 10, 14 hits 10 and 11, and 13 hits all three.
            // Empty cells and the dragon are never kicked.
            if (cellIndex != 14 && boardState[9].cellState != GameCellStates.EMPTY && boardState[9].cellState != GameCellStates.DRAGON)
            {
                GameCell enemy = boardState[9];
                GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
                Instantiate(kickImpact, (new Vector2(enemyHP.posX + 5, enemyHP.posY + 40)), Quaternion.identity);
                StartCoroutine(enemyHit(9, werewolfSkillDamage));
            }

            if (audioOn == true) audio.PlayOneShot(werewolfSkillSFX, 0.7f);
            yield return new WaitForSeconds(0.1f);

            if (boardState[10].cellState != GameCellStates.EMPTY && boardState[10].cellState != GameCellStates.DRAGON)
            {
                GameCell enemy = boardState[10];
                GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
                Instantiate(kickImpact, (new Vector2(enemyHP.posX + 5, enemyHP.posY + 40)), Quaternion.identity);
                StartCoroutine(enemyHit(10, werewolfSkillDamage));
            }

            // The third kick sound and its 0.1 s wait happen only when cell 11 is in reach.
            if (cellIndex != 12)
            {
                if (audioOn == true) audio.PlayOneShot(werewolfSkillSFX, 0.7f);
                yield return new WaitForSeconds(0.1f);

                if (boardState[11].cellState != GameCellStates.EMPTY && boardState[11].cellState != GameCellStates.DRAGON)
                {
                    GameCell enemy = boardState[11];
                    GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
                    Instantiate(kickImpact, (new Vector2(enemyHP.posX + 5, enemyHP.posY + 40)), Quaternion.identity);
                    StartCoroutine(enemyHit(11, werewolfSkillDamage));
                }
            }

        }

        // As with the alchemist, the flag is checked again after the skill's waits before the
        // normal attack is skipped.
        if (werewolfSkill == true) yield break;

        // A dragon directly above blocks the normal attack completely, so there is no animation or
        // sound either.
        if(boardState[cellIndex - 3].cellState == GameCellStates.DRAGON) yield break;

        werewolfShootAnim = true;
        if (audioOn == true) audio.PlayOneShot(werewolfSFX, 0.6f);

        yield return new WaitForSeconds(0.2f);

        GameCell enemy2 = boardState[cellIndex - 3];
        GameCell enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));
        if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 3, werewolfDamage));
    }
    /// <summary>
    /// Coroutine for the summoner's turn. The skill places a dragon in the cell directly above,
    /// replacing any existing dragon. The normal attack sends snakes at the cells two, three and
    /// four rows up.
    /// </summary>
    public virtual IEnumerator summonerAttack(int cellIndex)
    {
        if (cellIndex == webIndex)
        {
            webIndex = 0;
            if (webActive == true) yield break;
        }

        if (summonerSkill == true)
        {
            summonerSkillAnim = true;

            if (audioOn == true) audio.PlayOneShot(dragonSummonSFX, 0.6f);

            // The summon needs the cell above to be empty. If it is occupied, the turn ends after
            // the sound and skill animation flag, with no dragon placed.
            if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY) yield break;
            // A dragonIndex of 0 means there is no dragon. Any existing dragon is removed at once,
            // without dragonKill's delay, before the new one is placed.
            if (dragonIndex != 0)
            {
                dragonKill2();
                yield return new WaitForSeconds(0.1f);
            }

            // The new dragon starts with three turns. dragonAttack takes one of them straight
            // away, so a fresh summon leaves dragonTurns at 2.
            SetCellState(cellIndex - 3, GameCellStates.DRAGON);
            SetCellPositionWithIndex(boardState[cellIndex - 3], cellIndex - 3);
            dragonIndex = (cellIndex - 3);
            dragonTurns = 3;
            yield return new WaitForSeconds(0.5f);

            // The dragon fires immediately after being summoned, half a second after placement.
            StartCoroutine(dragonAttack(dragonIndex));
            dragShootAnim = true;
        }
        if (summonerSkill == true) yield break;

        summonerShootAnim = true;

        // Snake targets skip the adjacent row. From cell 12 they are cells 6, 3 and 0.
        GameCell enemy = boardState[cellIndex - 6];
        GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));

        GameCell enemy2 = boardState[cellIndex - 9];
        GameCell enemyHP2 = (GameCell)enemy2.GetComponent(typeof(GameCell));

        GameCell enemy3 = boardState[cellIndex - 12];
        GameCell enemyHP3 = (GameCell)enemy3.GetComponent(typeof(GameCell));

        if (audioOn == true) audio.PlayOneShot(knifeSFX, 0.7f);

        yield return new WaitForSeconds(0.3f);
        // Each snake effect is drawn 125 units to the right of its target, at a height that rises
        // by 5 per target: 150, 155, then 160.
        Instantiate(snakeAttack, (new Vector2(enemyHP.posX + 125, enemyHP.posY + 150)), Quaternion.identity);
        if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 6, summonerDamage));

        yield return new WaitForSeconds(0.15f);
        Instantiate(snakeAttack, (new Vector2(enemyHP2.posX + 125, enemyHP2.posY + 155)), Quaternion.identity);
        if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 9, summonerDamage));

        yield return new WaitForSeconds(0.15f);
        Instantiate(snakeAttack, (new Vector2(enemyHP3.posX + 125, enemyHP3.posY + 160)), Quaternion.identity);
        if (boardState[cellIndex - 12].cellState != GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex - 12, summonerDamage));

    }

    /// <summary>
    /// Coroutine for one dragon shot from cellIndex. It spends a turn, launches a projectile upward
    /// and damages only the first occupied cell among the three above it in the column.
    /// </summary>
    public virtual IEnumerator dragonAttack(int cellIndex)
    {
        if (audioOn == true) audio.PlayOneShot(dragonAttackSFX, 0.5f);
        yield return new WaitForSeconds(0.2f);
        // The turn is counted down even when no enemy is in the column. Nothing in this method
        // removes the dragon when dragonTurns reaches zero.
        dragonTurns--;

        GameCell enemyObject = boardState[cellIndex];
        GameCell enemyHP = (GameCell)enemyObject.GetComponent(typeof(GameCell));

        GameObject go;
        // The projectile object is pushed up with a fixed force. The damage below is applied by
        // timing, not by the projectile colliding with anything.
        go = Instantiate(dragonAttackAnim, (new Vector2(enemyHP.posX, enemyHP.posY + 70)), Quaternion.identity) as GameObject;
        go.rigidbody2D.AddForce(Vector2.up * 35000);

        // Farther targets get longer delays of 0.1, 0.2 and 0.35 s, to match the projectile's
        // travel. For example, a dragon at 9 with cell 6 empty and cell 3 occupied hits cell 3
        // after 0.2 s.
        if (boardState[cellIndex - 3].cellState != GameCellStates.EMPTY)
        {
            yield return new WaitForSeconds(0.1f);
            if (audioOn == true) audio.PlayOneShot(dragonImpactSFX, 0.3f);
            StartCoroutine(enemyHit(cellIndex - 3, summonerSkillDamage));
        }

        else if (boardState[cellIndex - 6].cellState != GameCellStates.EMPTY)
        {
            yield return new WaitForSeconds(0.2f);
            if (audioOn == true) audio.PlayOneShot(dragonImpactSFX, 0.3f);
            StartCoroutine(enemyHit(cellIndex - 6, summonerSkillDamage));
        }

        else if (boardState[cellIndex - 9].cellState != GameCellStates.EMPTY)
        {
            yield return new WaitForSeconds(0.35f);
            if (audioOn == true) audio.PlayOneShot(dragonImpactSFX, 0.3f);
            StartCoroutine(enemyHit(cellIndex - 9, summonerSkillDamage));
        }
    }

    /// <summary>
    /// Starts the delayed removal of the dragon. dragonDie stays true until dragonKill's
    /// half-second wait ends.
    /// </summary>
    public virtual void clearDragon()
    {
        dragonDie = true;
        StartCoroutine(dragonKill());
    }
    
    /// <summary>
    /// Removes the dragon after its death sound and a 0.5 s wait. It remembers which cell object
    /// held the dragon so that it does not clear a replacement.
    /// </summary>
    public virtual IEnumerator dragonKill()
    {
        GameCell dragon = boardState[dragonIndex];
        if (audioOn == true) audio.PlayOneShot(dragonDieSFX, 0.5f);
        yield return new WaitForSeconds(0.5f);
        dragonDie = false; 
        // A new summon during the wait has already taken this dragon's place; it stays.
        if (boardState[dragonIndex] != dragon) yield break;
        SetCellState(dragonIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[dragonIndex], dragonIndex);
        dragonIndex = 0;
        dragonTurns = 0;
    }

    /// <summary>
    /// Instant removal used when a new dragon is summoned. Unlike dragonKill, it leaves dragonTurns
    /// unchanged and does not touch dragonDie.
    /// </summary>
    public virtual void dragonKill2()
    {
        SetCellState(dragonIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[dragonIndex], dragonIndex);
        dragonIndex = 0;
    }

    /// <summary>
    /// Places a web over one hero slot, chosen by the column of the enemy at cellIndex. Only one
    /// web can be pending at a time.
    /// </summary>
    public virtual void Web(int cellIndex)
    {
        // While either flag is set, no new web is placed. Both flags are set together below.
        if (webActive == true) return;
        if (webCheck == true) return;

        // A dragon in the nearest enemy row shields its column. For example, with the dragon at
        // 10, enemies at 1, 4 or 7 cannot place a web.
        if (boardState[9].cellState == GameCellStates.DRAGON && cellIndex == 0 || 
            boardState[9].cellState == GameCellStates.DRAGON && cellIndex == 3 ||
            boardState[9].cellState == GameCellStates.DRAGON && cellIndex == 6) return;

        if (boardState[10].cellState == GameCellStates.DRAGON && cellIndex == 1 ||
            boardState[10].cellState == GameCellStates.DRAGON && cellIndex == 4 ||
            boardState[10].cellState == GameCellStates.DRAGON && cellIndex == 7) return;

        if (boardState[11].cellState == GameCellStates.DRAGON && cellIndex == 2 ||
            boardState[11].cellState == GameCellStates.DRAGON && cellIndex == 5 ||
            boardState[11].cellState == GameCellStates.DRAGON && cellIndex == 8) return;


        if (webCheck == false)
        {
            // The column (cellIndex mod 3) picks the hero slot. Columns 0, 1 and 2 map to cells
            // 12, 13 and 14, so cell 15 can never be webbed.
            switch (cellIndex)
            {
                case 0:
                case 3:
                case 6:
                case 9:
                    Instantiate(webFull, (new Vector2(-130, -110)), Quaternion.identity);
                    webIndex = 12;
                    break;

                case 1:
                case 4:
                case 7:
                case 10:
                    Instantiate(webFull, (new Vector2(0, -110)), Quaternion.identity);
                    webIndex = 13;
                    break;

                case 2:
                case 5:
                case 8:
                case 11:
                    Instantiate(webFull, (new Vector2(135, -110)), Quaternion.identity);
                    webIndex = 14;
                    break;
            }
            // Both flags are set even when cellIndex is outside 0 to 11 and no case matched. In
            // that case webIndex keeps its previous value.
            webActive = true;
            webCheck = true;
        }
    }

    /// <summary>
    /// Empties a bomb's cell and moves the cell object back to that index's position.
    /// </summary>
    public virtual void bombClear(int cellIndex)
    {
        SetCellState(cellIndex, GameCellStates.EMPTY);
        SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
    }

    /// <summary>
    /// Damages every hero class except the one standing in cell 15, including classes not on the
    /// board. HP is not clamped at zero here.
    /// </summary>
    public virtual void bombDamage(int damage)
    {
        // With enemyBoost 2, a 10-damage bomb does 15 to each hero.
        if (enemyBoost == 2) damage += 5;
        if (audioOn == true) audio.PlayOneShot(playerHurtSFX, 0.8f);
        // Each class is hit unless it is the class in cell 15. An empty or non-hero cell 15
        // therefore spares nobody.
        if (boardState[15].cellState != GameCellStates.SWORDSMAN)
        {
            swordsmanHP -= damage;
            swordsmanDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.MAGE)
        {
            mageHP -= damage;
            mageDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.MONK)
        {
            monkHP -= damage;
            monkDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.BARD)
        {
            bardHP -= damage;
            bardDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.ARCHER)
        {
            archerHP -= damage;
            archerDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.ALCHEMIST)
        {
            alchemistHP -= damage;
            alchemistDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.WEREWOLF)
        {
            werewolfHP -= damage;
            werewolfDamaged = true;
        }

        if (boardState[15].cellState != GameCellStates.SUMMONER)
        {
            summonerHP -= damage;
            summonerDamaged = true;
        }

    }

    /// <summary>
    /// Coroutine that applies playerDamage to the enemy in cellIndex. It shows the hit, sets the
    /// damaged flag on the matching animation component, and on death spawns coins, updates
    /// counters and empties the cell.
    /// </summary>
    public virtual IEnumerator enemyHit(int cellIndex, int playerDamage)
    {
        // Hero attacks pass computed indexes that can fall outside the enemy cells, such as 12
        // minus 12 rows or 15 minus 3. Anything outside 0 to 11 is dropped here.
        if (cellIndex < 0 || cellIndex > 11) yield break;

        GetCellState(cellIndex);
        // GetCellState is called before cellState is read. Empty cells take no damage and play no
        // sound.
        if (boardState[cellIndex].cellState == GameCellStates.EMPTY) yield break;
        if (audioOn == true) audio.PlayOneShot(cuccooSFX, 0.4f);


        GameCell enemy = boardState[cellIndex];
        GameCell enemyHP = (GameCell)enemy.GetComponent(typeof(GameCell));
        EnemyHealthBar enemyHPcolor = (EnemyHealthBar)enemy.GetComponentInChildren(typeof(EnemyHealthBar));
        // The health bar flashes for 0.1 s before damage is applied. Several hits started together
        // all wait this same interval.
        enemyHPcolor.hpDamaged = true;
        yield return new WaitForSeconds(0.1f);
        enemyHPcolor.hpDamaged = false;
        // Another hit in the same frame may have killed this enemy during the wait.
        if (boardState[cellIndex].cellState == GameCellStates.EMPTY) yield break;

        // Health drops by the full damage with no floor. A 30-health enemy hit for 40 ends at -10
        // and is then treated as dead below.
        enemyHP.health = enemyHP.health - playerDamage;


        //list of all mushroom enemies
        if (boardState[cellIndex].cellState == GameCellStates.SKELETONA ||
            boardState[cellIndex].cellState == GameCellStates.SKELETONA2 ||
            boardState[cellIndex].cellState == GameCellStates.ENEMYMAGE ||
            boardState[cellIndex].cellState == GameCellStates.ENEMYMAGE2 ||
            boardState[cellIndex].cellState == GameCellStates.BIRD ||
            boardState[cellIndex].cellState == GameCellStates.BIRD2 ||
            boardState[cellIndex].cellState == GameCellStates.FLAME ||
            boardState[cellIndex].cellState == GameCellStates.FLAME2 ||
            boardState[cellIndex].cellState == GameCellStates.BAT ||
            boardState[cellIndex].cellState == GameCellStates.BAT2 ||
            boardState[cellIndex].cellState == GameCellStates.SPIRIT2 ||
            boardState[cellIndex].cellState == GameCellStates.SPIRIT ||
            boardState[cellIndex].cellState == GameCellStates.BOMB ||
            boardState[cellIndex].cellState == GameCellStates.BOMB2 ||
            boardState[cellIndex].cellState == GameCellStates.SPIDER ||
            boardState[cellIndex].cellState == GameCellStates.SPIDER2 ||
            boardState[cellIndex].cellState == GameCellStates.GOLEM ||
            boardState[cellIndex].cellState == GameCellStates.GOLEM2 ||
            boardState[cellIndex].cellState == GameCellStates.SHADOWBAT)
        {
            // Which component gets the damaged flag depends on the enemy type in the cell. An
            // enemy type in none of the three lists is damaged without a hit animation.
            MushroomAnims enemyInfo = (MushroomAnims)enemy.GetComponentInChildren(typeof(MushroomAnims));
            enemyInfo.mushDamaged = true;

        }

        //list of all turtle enemies
        if (boardState[cellIndex].cellState == GameCellStates.TURTLE ||
            boardState[cellIndex].cellState == GameCellStates.TURTLER ||
            boardState[cellIndex].cellState == GameCellStates.KNIGHT ||
            boardState[cellIndex].cellState == GameCellStates.CRAB ||
            boardState[cellIndex].cellState == GameCellStates.CRAB2 ||
            boardState[cellIndex].cellState == GameCellStates.SKELETON ||
            boardState[cellIndex].cellState == GameCellStates.SKELETON2 ||
            boardState[cellIndex].cellState == GameCellStates.FROG ||
            boardState[cellIndex].cellState == GameCellStates.FROG2 ||
            boardState[cellIndex].cellState == GameCellStates.PIG ||
            boardState[cellIndex].cellState == GameCellStates.PIG2 ||
            boardState[cellIndex].cellState == GameCellStates.WOLF ||
            boardState[cellIndex].cellState == GameCellStates.WOLF2 ||
            boardState[cellIndex].cellState == GameCellStates.KNIGHT2 ||
            boardState[cellIndex].cellState == GameCellStates.SHADOWWOLF)
        {
            TurtleAnims enemyInfo = (TurtleAnims)enemy.GetComponentInChildren(typeof(TurtleAnims));
            enemyInfo.turtleDamaged = true;

        }

        if (boardState[cellIndex].cellState == GameCellStates.SHADOWBOSS)
        {
            ShadowAnims enemyInfo = (ShadowAnims)enemy.GetComponentInChildren(typeof(ShadowAnims));
            enemyInfo.mushDamaged = true;

        }

        // Death handling runs at most once per enemy: the cell is emptied here, and any other
        // pending hit on it stops at the second empty check.
        if (enemyHP.health <= 0)
        {
            GetCellState(cellIndex);
            if (boardState[cellIndex].cellState == GameCellStates.SHADOWBOSS)
            {
                bossDie = true;
                if (audioOn == true) audio.PlayOneShot(bossDieSFX, 0.8f);
            }

            GameCell enemyObject = boardState[cellIndex];
            GameCell enemyHP2 = (GameCell)enemyObject.GetComponent(typeof(GameCell));
            Instantiate(enemyDeath, (new Vector2(enemyHP2.posX, enemyHP2.posY + 30)), Quaternion.identity);
            Instantiate(goldCoinIcon, (new Vector2(enemyHP2.posX, enemyHP2.posY + 20)), Quaternion.identity);
            Instantiate(goldCoinIcon2, (new Vector2(enemyHP2.posX, enemyHP2.posY + 40)), Quaternion.identity);
            Instantiate(goldCoinIcon3, (new Vector2(enemyHP2.posX, enemyHP2.posY + 20)), Quaternion.identity);
            if (audioOn == true) audio.PlayOneShot(enemyKilledSFX, 0.4f);

            // currentEnemies is lowered and the kill counters raised before the cell is cleared.
            // endlessKilled counts only in endless mode.
            currentEnemies--;
            SetCellState(cellIndex, GameCellStates.EMPTY);
            SetCellPositionWithIndex(boardState[cellIndex], cellIndex);
            enemiesKilled++;
            if (endlessMode == true) endlessKilled++;
            levelKilled++;


            totalEnemiesKilled++;
            yield return new WaitForSeconds(0.1f);
            if (audioOn == true) audio.PlayOneShot(coinsSFX, 0.4f);
        }

        // Dead enemies get the death effect instead of the normal impact, so the impact is drawn
        // only for survivors with health of 1 or more.
        if (enemyHP.health < 1) yield break;

        Instantiate(impactAnim, (new Vector2(enemyHP.posX, enemyHP.posY + 30)), Quaternion.identity);

    }
    /// <summary>
    /// Ends the heroes' phase. It switches off all eight skill flags, so each hero's next attack is
    /// a normal one unless its flag is set again, then holds enemyAttackTime true for half a
    /// second.
    /// </summary>
    public virtual IEnumerator enemyAttacks()
    {
        // An attack coroutine still waiting inside its skill sees its flag cleared here when it
        // rechecks it, and so continues on to its normal attack.
        swordsmanSkill = false;
        monkSkill = false;
        bardSkill = false;
        archerSkill = false;
        mageSkill = false;
        alchemistSkill = false;
        werewolfSkill = false;
        summonerSkill = false;
        enemyAttackTime = true;
        yield return new WaitForSeconds(0.5f);
        enemyAttackTime = false;
    }
}
