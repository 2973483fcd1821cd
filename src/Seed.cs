/*
 * A damaging object that computes its damage from GameBoard state when it starts and removes
 * itself after three seconds. On a 2D trigger with a hero tag, it subtracts that damage from the
 * matching GameBoard HP, raises that hero's damaged flag and removes itself 0.1 seconds later.
 */
using UnityEngine;
using System.Collections;

public class Seed : MonoBehaviour {
	
	public AudioClip	enemyAttackSFX;
	public AudioClip	enemyDragonSFX;
	
	public GameObject damageEffect;
	
	public int	damage;
	
	// Use this for initialization
	public Seed () {
		damage = 10;
	}
	
	/// <summary>
	/// The bonuses stack and are added before the first yield. For example, enemyBoost 2,
	/// zoneControl 6 outside endless mode and endlessWave 7 give 10 + 10 + 5 + 5 = 30.
	/// </summary>
	public virtual IEnumerator Start (){

		if(GameBoard.enemyBoost == 1){
			damage += 5;
		}
		
		if(GameBoard.enemyBoost == 2){
			damage += 10;
		}
		
		if(GameBoard.zoneControl >= 6 && !GameBoard.endlessMode){
			damage += 5;
		}
		
		if(GameBoard.endlessWave >= 7){
			damage += 5;
		}
		
		yield return new WaitForSeconds(3);
		
		Destroy(gameObject);
			
	}

	
	public virtual IEnumerator OnTriggerEnter2D (Collider2D hit){
		bool boo1 = true;
		// Any tag other than Enemy and Trap plays a sound and spawns the effect, including tags
		// that take no HP below. Dragon gets its own clip.
		if (hit.gameObject.tag != "Enemy" && hit.gameObject.tag != "Trap"){
			
			if (GameBoard.audioOn == boo1 && hit.gameObject.tag != "Dragon"){
				audio.PlayOneShot(enemyAttackSFX, 0.5f);
			}
			
			if (GameBoard.audioOn == boo1 && hit.gameObject.tag == "Dragon"){
				audio.PlayOneShot(enemyDragonSFX, 0.5f);
			}
			// The effect appears 50 units below the seed.
			Instantiate(damageEffect, new Vector2(transform.position.x, transform.position.y - 50), Quaternion.identity);
		}
		
		if (hit.gameObject.tag == "Swordsman"){
			GameBoard.swordsmanDamaged = true;
			GameBoard.swordsmanHP -= damage;
			// HP is reduced at once; only the removal waits 0.1 seconds.
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Monk"){
			GameBoard.monkDamaged = true;
			GameBoard.monkHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Bard"){
			GameBoard.bardDamaged = true;
			GameBoard.bardHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Archer"){
			GameBoard.archerDamaged = true;
			GameBoard.archerHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Mage"){
			GameBoard.mageDamaged = true;
			GameBoard.mageHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Alchemist"){
			GameBoard.alchemistDamaged = true;
			GameBoard.alchemistHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		if (hit.gameObject.tag == "Werewolf"){
			GameBoard.werewolfDamaged = true;
			GameBoard.werewolfHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		if (hit.gameObject.tag == "Summoner"){
			GameBoard.summonerDamaged = true;
			GameBoard.summonerHP -= damage;
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
		
		// A Dragon loses no HP here; the seed is only removed.
		if (hit.gameObject.tag == "Dragon"){
			yield return new WaitForSeconds(0.1f);
			Destroy(gameObject);
		}
			
	}

}
