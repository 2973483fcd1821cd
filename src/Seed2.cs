/*
 * Enemy projectile whose damage is raised from GameBoard's static difficulty values when it
 * spawns. On contact with a party member it subtracts that damage from the matching static HP
 * field in GameBoard and sets that member's damaged flag. Start runs as a coroutine, so every
 * boost is applied before the first frame, ahead of any hit.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Seed2 : MonoBehaviour
{
	public AudioClip enemyAttackSFX;
	public AudioClip enemyDragonSFX;
	public GameObject damageEffect;
	/// <summary>
	/// Base damage before Start's boosts. The boosts add up: zoneControl 8 outside endless mode
	/// with enemyBoost 2 gives 15+5+5+10 = 35.
	/// </summary>
	public int damage = 15;
		
	public virtual IEnumerator Start (){
		if(GameBoard.zoneControl >= 6 && GameBoard.endlessMode == false)
			damage += 5;
		if(GameBoard.enemyBoost == 1 || GameBoard.zoneControl == 8)
			damage += 5;
		if(GameBoard.enemyBoost == 2)
			damage += 10;
		if(GameBoard.endlessWave >= 7)
			damage += 5;
		// A projectile that never touches anything is destroyed three seconds after spawning.
		yield return new WaitForSeconds(3);
		UnityEngine.Object.Destroy(gameObject);
	}
	
	public virtual IEnumerator OnTriggerEnter2D (Collider2D hit){
		bool yes = true;
		// Sound and the damage effect play for every tag except Enemy and Trap, including tags not
		// handled below. The effect is placed 50 units below the projectile.
		if(hit.gameObject.tag != "Enemy" && hit.gameObject.tag != "Trap"){
			if(GameBoard.audioOn == yes){
				audio.PlayOneShot(enemyAttackSFX, 0.5f);
			}
			// A Dragon hit plays this clip as well as the general attack clip.
			if(GameBoard.audioOn == yes && hit.gameObject.tag == "Dragon"){
				audio.PlayOneShot(enemyDragonSFX, 0.5f);
			}
			UnityEngine.Object.Instantiate(damageEffect, new Vector2(transform.position.x,transform.position.y-50),Quaternion.identity);
		}
		if(hit.gameObject.tag == "Swordsman"){
			GameBoard.swordsmanDamaged = true;
			GameBoard.swordsmanHP -= damage;
			// HP drops at once, and the projectile is destroyed 0.1 seconds later.
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Monk"){
			GameBoard.monkDamaged = true;
			GameBoard.monkHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Bard"){
			GameBoard.bardDamaged = true;
			GameBoard.bardHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Archer"){
			GameBoard.archerDamaged = true;
			GameBoard.archerHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Mage"){
			GameBoard.mageDamaged = true;
			GameBoard.mageHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Alchemist"){
			GameBoard.alchemistDamaged = true;
			GameBoard.alchemistHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Werewolf"){
			GameBoard.werewolfDamaged = true;
			GameBoard.werewolfHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		if(hit.gameObject.tag == "Summoner"){
			GameBoard.summonerDamaged = true;
			GameBoard.summonerHP -= damage;
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
		// A Dragon hit only destroys the projectile and changes no HP field.
		if(hit.gameObject.tag == "Dragon"){
			yield return new WaitForSeconds(0.1f);
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
