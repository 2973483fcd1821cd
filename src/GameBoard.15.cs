/*
 * Runs the swordsman's strike on a chosen board cell as a coroutine, with sounds, animation flags
 * and hits spaced out by short waits. If the chosen cell equals webIndex, webIndex is reset, and
 * the strike stops there while webActive is set. With swordsmanSkill set, a skill pass hits the
 * cells at cellIndex minus 3, 6, 9 and 12 in turn with swordsmanSkillDamage. A shoot pass then
 * hits the first two of those cells again with swordsmanDamage and clears swordsmanSkill.
 */
using UnityEngine;
using System.Collections;

public partial class GameBoard : MonoBehaviour {
   private IEnumerator webPosition(int cellIndex) {
       GameCell caster;
       GameCell cell;
       // webIndex is reset to 0 on a match even when the strike goes on.
       if (cellIndex==webIndex) {
           webIndex=0;
           // The attack is cancelled only while webActive is set; PlayerAttacks clears that flag at the
           // end of each turn.
           if (webActive==true) yield break;
       }
       // cellIndex must be at least 12, because boardState is read down to cellIndex-12; for
       // example, 13 strikes cells 10, 7, 4 and 1.
       if (swordsmanSkill==true) {
           if (audioOn==true) audio.PlayOneShot(swordsmanSkillSFX, 0.3f);
           swordsmanSkillAnim=true;
           yield return new WaitForSeconds(.2f);
           // Cell 13 starts both quake2 and quake3, 14 starts only quake2, and 12 starts only
           // quake3.
           if ((cellIndex==13)||(cellIndex==14)) StartCoroutine(quake2(cellIndex));
           if ((cellIndex==12)||(cellIndex==13)) StartCoroutine(quake3(cellIndex));
           caster=boardState[cellIndex-3];
           cell= caster.GetComponent<GameCell>();
           if (audioOn==true) audio.PlayOneShot(swordsmanBladeSFX, 0.3f);
           yield return new WaitForSeconds(.1f);
           // A dragon in the nearest cell gets neither an effect nor a hit; the farther cells have
           // no dragon check.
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
       // This always runs after the skill pass, because that pass leaves swordsmanSkill set.
       if (swordsmanSkill==true) {
           swordsmanShootAnim=true;
           if (audioOn==true) audio.PlayOneShot(swordsmanAttackSFX, 0.2f);
           yield return new WaitForSeconds(.3f);
           GameCell caster1 = boardState[cellIndex-3]; 
           GameCell cell1 = caster1.GetComponent<GameCell>();
           
           GameCell caster2 = boardState[cellIndex-6]; 
           GameCell cell2 = caster2.GetComponent<GameCell>();
           
           if ( (boardState[cellIndex-3].cellState!=GameCellStates.EMPTY) && (boardState[cellIndex-3].cellState!=GameCellStates.DRAGON) ) StartCoroutine(enemyHit(cellIndex-3, swordsmanDamage));
           if (boardState[cellIndex-6].cellState!=GameCellStates.EMPTY) StartCoroutine(enemyHit(cellIndex-6, swordsmanDamage));
           swordsmanSkill=false;
       }
   }
}
