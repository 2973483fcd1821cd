using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour {
   /// <summary>
   /// Second quake column for a hero on cell 12 or 13: hits the cells 4, 7, 10 and 13 below it, 0.1
   /// s apart. From cell 13 that is cells 9, 6, 3 and 0, so cellIndex must be at least 13 for every
   /// index to stay in range.
   /// </summary>
   private IEnumerator quake3(int cellIndex) {
       GameCell caster;
       GameCell cell;
       
       caster=boardState[cellIndex-4];
       cell= caster.GetComponent<GameCell>();
       yield return new WaitForSeconds(.1f);
       // Only this first cell skips both the quake effect and the hit when it holds the dragon;
       // the later three cells are struck whatever they hold.
       if (boardState[cellIndex-4].cellState!=GameCellStates.DRAGON) {
           Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
           // Empty cells still show the quake effect but take no damage; enemyHit runs as its own
           // coroutine, so this wave does not wait for the hit to finish.
           if (boardState[cellIndex-4].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-4, swordsmanSkillDamage));
       }
       caster=boardState[cellIndex-7];
       cell= caster.GetComponent<GameCell>();
       yield return new WaitForSeconds(.1f);
       Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
       if (boardState[cellIndex-7].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-7, swordsmanSkillDamage));
       caster=boardState[cellIndex-10];
       cell= caster.GetComponent<GameCell>();
       yield return new WaitForSeconds(.1f);
       Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
       if (boardState[cellIndex-10].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-10, swordsmanSkillDamage));
       caster=boardState[cellIndex-13];
       cell= caster.GetComponent<GameCell>();
       yield return new WaitForSeconds(.1f);
       Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
       if (boardState[cellIndex-13].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-13, swordsmanSkillDamage));
       
   }
   /// <summary>
   /// Runs one hero's strike on cellIndex unless the web stops it. The skill wave hits cells 3, 6,
   /// 9 and 12 below the hero, so cellIndex must be at least 12 for cellIndex-12 to stay in range.
   /// </summary>
   private IEnumerator webPosition(int cellIndex) {
       GameCell caster;
       GameCell cell;
       // Reaching the webbed cell always clears webIndex, even when the attack goes ahead, so a
       // web stops at most one attack.
       if (cellIndex==webIndex) {
           webIndex=0;
           // The attack is cancelled only while webActive is set; Update clears that flag at the
           // end of each turn.
           if (webActive==true) yield break;
       }
       if (swordsmanSkill==true) {
           if (audioOn==true) audio.PlayOneShot(swordsmanSkillSFX, 0.3f);
           swordsmanSkillAnim=true;
           yield return new WaitForSeconds(.2f);
           // Cells 13 and 14 also fire quake2 and cells 12 and 13 fire quake3, so cell 13 launches
           // both extra columns. All of them run alongside the main wave.
           if ((cellIndex==13)||(cellIndex==14)) StartCoroutine(quake2(cellIndex));
           if ((cellIndex==12)||(cellIndex==13)) StartCoroutine(quake3(cellIndex));
           caster=boardState[cellIndex-3];
           cell= caster.GetComponent<GameCell>();
           if (audioOn==true) audio.PlayOneShot(swordsmanBladeSFX, 0.3f);
           yield return new WaitForSeconds(.1f);
           // As in quake3, only the nearest cell spares the dragon; cells 6, 9 and 12 below are
           // struck even if it is there.
           if (boardState[cellIndex-3].cellState!=GameCellStates.DRAGON) {
               Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
               if (boardState[cellIndex-3].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-3, swordsmanSkillDamage));
           }
           caster=boardState[cellIndex-6];
           cell=caster.GetComponent<GameCell>();
           if (audioOn==true) audio.PlayOneShot(swordsmanBladeSFX, 0.3f);
           yield return new WaitForSeconds(.1f);
           Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
           if (boardState[cellIndex-6].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-6, swordsmanSkillDamage));
           caster=boardState[cellIndex-9];
           cell=caster.GetComponent<GameCell>();
           if (audioOn==true) audio.PlayOneShot(swordsmanBladeSFX, 0.3f);
           yield return new WaitForSeconds(.1f);
           Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
           if (boardState[cellIndex-9].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-9, swordsmanSkillDamage));
           caster=boardState[cellIndex-12];
           cell=caster.GetComponent<GameCell>();
           if (audioOn==true) audio.PlayOneShot(swordsmanBladeSFX, 0.3f);
           yield return new WaitForSeconds(.1f);
           Instantiate( quakeEffect,new Vector2(cell.posX+5,cell.posY+20), Quaternion.identity );
           if (boardState[cellIndex-12].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-12, swordsmanSkillDamage));
       }
       // swordsmanSkill is only cleared at the end of this block, so the normal strike runs only
       // when the skill wave above also ran.
       if (swordsmanSkill==true) {
           swordsmanShootAnim=true;
           if (audioOn==true) audio.PlayOneShot(swordsmanAttackSFX, 0.2f);
           yield return new WaitForSeconds(.3f);
           GameCell caster1 = boardState[cellIndex-3]; 
           GameCell cell1 = caster1.GetComponent<GameCell>();
           
           GameCell caster2 = boardState[cellIndex-6]; 
           GameCell cell2 = caster2.GetComponent<GameCell>();
           
           // The normal strike reaches two cells. The nearer one skips the dragon but the farther
           // one does not.
           if ( (boardState[cellIndex-3].cellState!=GameCellStates.EMPTY) && (boardState[cellIndex-3].cellState!=GameCellStates.DRAGON) ) StartCoroutine(enemyHit(cellIndex-3, swordsmanDamage));
           if (boardState[cellIndex-6].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-6, swordsmanDamage));
           // Clearing the skill here means a swordsman on both cells 13 and 14 gets only one skill
           // wave. That is whichever coroutine reaches this line first.
           swordsmanSkill=false;
       }
   }
    /// <summary>
    /// Declared as a coroutine, so each turn runs with delays. The order is the dragon, then
    /// charged heroes on 13 and 14, then the back row 12, 13, 14, then healing on cell 15.
    /// </summary>
    private IEnumerator Update () {
        clearStuns=false;
        // A dragonIndex of 0 means there is no dragon. The dragon attack starts before any hero
        // acts and is not waited on.
        if ((dragonIndex!=0)&&(dragonTurns!=0)) {
            dragShootAnim=true;
            StartCoroutine(dragonAttack(dragonIndex));
        }
       // Charged heroes on cells 13 and 14 act first. Each hero type starts its own attack, and
       // the char13attacked/char14attacked flags keep that cell from attacking again later this
       // turn.
       GetCellState(13);
        if (boardState[13].cellState==GameCellStates.SWORDSMAN && swordsmanSkill==true) {
            StartCoroutine(swordsmanAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.MONK && monkSkill==true) {
            StartCoroutine(monkAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.BARD && bardSkill==true) {
            StartCoroutine(bardAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.ARCHER && archerSkill==true) {
            StartCoroutine(archerAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.MAGE && mageSkill==true) {
            StartCoroutine(mageAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.ALCHEMIST && alchemistSkill==true) {
            StartCoroutine(alchemistAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.WEREWOLF && werewolfSkill==true) {
            StartCoroutine(werewolfAttack(13));
            char13attacked=true;
        }
        if (boardState[13].cellState==GameCellStates.SUMMONER && summonerSkill==true) {
            StartCoroutine(summonerAttack(13));
            char13attacked=true;
        }
        GetCellState(14);
        if (boardState[14].cellState==GameCellStates.SWORDSMAN && swordsmanSkill==true) {
              StartCoroutine(swordsmanAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.MONK && monkSkill==true) {
            StartCoroutine(monkAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.BARD && bardSkill==true) {
            StartCoroutine(bardAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.ARCHER && archerSkill==true) {
            StartCoroutine(archerAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.MAGE && mageSkill==true) {
            StartCoroutine(mageAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.ALCHEMIST && alchemistSkill==true) {
            StartCoroutine(alchemistAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.WEREWOLF && werewolfSkill==true) {
            StartCoroutine(werewolfAttack(14));
            char14attacked=true;
        }
        if (boardState[14].cellState==GameCellStates.SUMMONER && summonerSkill==true) {
            StartCoroutine(summonerAttack(14));
            char14attacked=true;
        }
        // The 0.3 s pause only happens when some charged hero attacked, so the charged strikes
        // land before the normal row begins.
        if (char13attacked==true || char14attacked==true) yield return new WaitForSeconds(0.3f);
        
        // Cell 12 has no attacked flag and always attacks here, even if its hero's skill is
        // charged. The 0.2 s pauses between cells space out the strikes.
        GetCellState(12);
        if (boardState[12].cellState==GameCellStates.SWORDSMAN) 
             StartCoroutine(swordsmanAttack(12));
        if (boardState[12].cellState==GameCellStates.MONK) 
            StartCoroutine(monkAttack(12));
        if (boardState[12].cellState==GameCellStates.BARD) 
            StartCoroutine(bardAttack(12));
        if (boardState[12].cellState==GameCellStates.ARCHER) 
            StartCoroutine(archerAttack(12));
        if (boardState[12].cellState==GameCellStates.MAGE) 
            StartCoroutine(mageAttack(12));
        if (boardState[12].cellState==GameCellStates.ALCHEMIST) 
            StartCoroutine(alchemistAttack(12));
        if (boardState[12].cellState==GameCellStates.WEREWOLF) 
            StartCoroutine(werewolfAttack(12));
        if (boardState[12].cellState==GameCellStates.SUMMONER) 
            StartCoroutine(summonerAttack(12));
        yield return new WaitForSeconds(.2f);
        // Each cell's state is re-read right before that cell acts, so earlier hits this turn are
        // taken into account.
        GetCellState(13);
        if (char13attacked==false) {
            if (boardState[13].cellState==GameCellStates.SWORDSMAN) 
                StartCoroutine(swordsmanAttack(13));
            if (boardState[13].cellState==GameCellStates.MONK) 
                StartCoroutine(monkAttack(13));
            if (boardState[13].cellState==GameCellStates.BARD) 
                StartCoroutine(bardAttack(13));
            if (boardState[13].cellState==GameCellStates.ARCHER) 
                StartCoroutine(archerAttack(13));
            if (boardState[13].cellState==GameCellStates.MAGE) 
                StartCoroutine(mageAttack(13));
            if (boardState[13].cellState==GameCellStates.ALCHEMIST) 
                StartCoroutine(alchemistAttack(13));
            if (boardState[13].cellState==GameCellStates.WEREWOLF) 
                StartCoroutine(werewolfAttack(13));
            if (boardState[13].cellState==GameCellStates.SUMMONER) 
                StartCoroutine(summonerAttack(13));
        }
        yield return new WaitForSeconds(.2f);
        GetCellState(14);
        if (char14attacked==false) {
            if (boardState[14].cellState==GameCellStates.SWORDSMAN) 
                StartCoroutine(swordsmanAttack(14));
            if (boardState[14].cellState==GameCellStates.MONK) 
                StartCoroutine(monkAttack(14));
            if (boardState[14].cellState==GameCellStates.BARD) 
                StartCoroutine(bardAttack(14));
            if (boardState[14].cellState==GameCellStates.ARCHER) 
                StartCoroutine(archerAttack(14));
            if (boardState[14].cellState==GameCellStates.MAGE) 
                StartCoroutine(mageAttack(14));
            if (boardState[14].cellState==GameCellStates.ALCHEMIST) 
                StartCoroutine(alchemistAttack(14));
            if (boardState[14].cellState==GameCellStates.WEREWOLF) 
                StartCoroutine(werewolfAttack(14));
            if (boardState[14].cellState==GameCellStates.SUMMONER) 
                StartCoroutine(summonerAttack(14));
        }
        // Cell 15 heals the hero on it by regularHeal once per turn, but only while that hero is
        // below max HP. One step can push HP past the max, e.g. 95 of 100 plus a heal of 10 gives
        // 105.
        yield return new WaitForSeconds(.2f);
        //cell 15 healing
        GetCellState(15);
        if (boardState[15].cellState==GameCellStates.SWORDSMAN) {
            if (swordsmanHP<maxSwordsmanHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                // The heal effect spawns at a fixed screen position. Only its rotation comes from
                // the cell.
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                swordsmanHP+=regularHeal;
                swordsmanGreen=true;
                // The Green flag is on for 0.1 s so the hero briefly shows the heal tint.
                yield return new WaitForSeconds(.1f);
                swordsmanGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.MONK) {
            if (monkHP<maxMonkHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                monkHP+=regularHeal;
                monkGreen=true;
                yield return new WaitForSeconds(.1f);
                monkGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.BARD) {
            if (bardHP<maxBardHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                bardHP+=regularHeal;
                bardGreen=true;
                yield return new WaitForSeconds(.1f);
                bardGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.ARCHER) {
            if (archerHP<maxArcherHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                archerHP+=regularHeal;
                archerGreen=true;
                yield return new WaitForSeconds(.1f);
                archerGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.MAGE) {
            if (mageHP<maxMageHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                mageHP+=regularHeal;
                mageGreen=true;
                yield return new WaitForSeconds(.1f);
                mageGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.ALCHEMIST) {
            if (alchemistHP<maxAlchemistHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                alchemistHP+=regularHeal;
                alchemistGreen=true;
                yield return new WaitForSeconds(.1f);
                alchemistGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.WEREWOLF) {
            if (werewolfHP<maxWerewolfHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                werewolfHP+=regularHeal;
                werewolfGreen=true;
                yield return new WaitForSeconds(.1f);
                werewolfGreen=false;
            }
        }
        if (boardState[15].cellState==GameCellStates.SUMMONER) {
            if (summonerHP<maxSummonerHP) {
                if (audioOn==true) audio.PlayOneShot(bardHealSFX, 0.8f);
                Instantiate(healEffect, new Vector2(0,-250),boardState[15].transform.rotation);
                summonerHP+=regularHeal;
                summonerGreen=true;
                yield return new WaitForSeconds(.1f);
                summonerGreen=false;
            }
        }
        
        // Flags reset only after healing, so the per-turn bookkeeping lasts for the whole turn.
        // Clearing webActive means a web placed this turn cannot cancel an attack next turn.
        char13attacked=false;
        char14attacked=false;
        webActive=false;
   }
}
