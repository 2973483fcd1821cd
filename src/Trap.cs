using System.Collections;
using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Plays the gas animation on the first enemy contact, hits the enemy lane under the trap, then
/// destroys itself.
/// </summary>
public class Trap : MonoBehaviour {
	
	public Animator trapAnims; 	//animator component
	public GameObject trapDamage; //object hit when gas is triggered
	public bool single = false; //initializes so trap damage only occurs once

	void Start () {
		//component initializer
		trapAnims = GetComponent<Animator>();
	}
	
	void Update () {
		//destroys trap caused by stealth
		if (GameBoard.trapClear == true) Destroy (gameObject);
	}
	
	//trigger on entering collsion w/ enemy
	void OnTriggerEnter2D (Collider2D other){
		// single ensures a second enemy entering the trap does not deal damage again.
		if(other.tag == "Enemy" && single == false){
			StartCoroutine(destroy());
			single = true;		
		}
	}

	IEnumerator destroy (){
		trapAnims.SetInteger ("TrapAnims", 1); //play animation
		// The delay lets the animation play before damage is applied.
		yield return new WaitForSeconds (.2f);
		//apply damage when triggered
		if(transform.position.x <= -10) StartCoroutine(GameBoard.GAME_BOARD.enemyHit(9, GameBoard.summonerSkillDamage));
		// Lanes split by x position: up to -10 hits 9, -9 to 10 hits 10, 11 and up hits 11. An x
		// strictly between -10 and -9, or between 10 and 11, hits no lane.
		if(transform.position.x >= -9 && transform.position.x <= 10) StartCoroutine(GameBoard.GAME_BOARD.enemyHit(10, GameBoard.summonerSkillDamage));
		if(transform.position.x >= 11) StartCoroutine(GameBoard.GAME_BOARD.enemyHit(11, GameBoard.summonerSkillDamage));
		// Stays two seconds so the animation can finish before the object is removed.
		yield return new WaitForSeconds (2);
		Destroy (gameObject);
		
	}
}
