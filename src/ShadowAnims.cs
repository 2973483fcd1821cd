/*
 * Plays a sprite's animations by turning flags set elsewhere into values of the Animator integer
 * ShadowAnims: 1 shoot, 2 damage, 3 skill, 4 teleport, with 0 as the return value. Each coroutine
 * clears its flag before its first yield, so one raised flag starts one coroutine. Attack and
 * Skill set GameBoard.bossMove true when they finish, while Teleport clears it.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ShadowAnims : MonoBehaviour
{
	public Animator mushAnims;
	public SpriteRenderer mushRend;
	public GameCell gameCell;
	public bool mushShoot;
	public bool mushSkill;
	public bool mushTeleport;
	public Color colorA = new Color(1f,1f,1f,1f);
	public Color colorB = new Color(1f,0.5f,0.5f,1f);
	public int speed = 2;
	public bool mushDamaged;
	
	public virtual void Start (){
		mushAnims = (Animator) GetComponent(typeof(Animator));
		mushRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
		gameCell = (GameCell) GetComponentInParent(typeof(GameCell));
	}
	
	public virtual void Update (){
		bool yes = true;
		
		// At health 199 or below the sprite pulses between colorA and colorB. With speed 2,
		// PingPong goes from 0 to 1 in 0.5 s and back again, a one-second cycle.
		if(gameCell.health <= 199){
			mushRend.color = Color.Lerp(colorA, colorB, Mathf.PingPong(Time.time * speed, 1f));
		}
		if(mushShoot == yes){
			StartCoroutine(Attack());
		}
		if(mushSkill == yes){
			StartCoroutine(Skill());
		}
		if(mushDamaged == yes){
			StartCoroutine(damageAnim());
		}
		if(mushTeleport == yes){
			Teleport();
		}
	}
	
	public virtual IEnumerator damageAnim(){
		mushDamaged = false;
		mushAnims.SetInteger("ShadowAnims", 2);
		yield return new WaitForSeconds(0.1f);
		mushAnims.SetInteger("ShadowAnims", 0);
	}
	
	public virtual IEnumerator Attack (){
		mushShoot = false;
		mushAnims.SetInteger("ShadowAnims", 1);
		yield return new WaitForSeconds(0.5f);
		mushAnims.SetInteger("ShadowAnims", 0);
		GameBoard.bossMove = true;
	}
	
	public virtual IEnumerator Skill (){
		mushSkill = false;
		mushAnims.SetInteger("ShadowAnims", 3);
		yield return new WaitForSeconds(0.8f);
		mushAnims.SetInteger("ShadowAnims", 0);
		GameBoard.bossMove = true;
	}
	
	/// <summary>
	/// Teleport is instant and leaves the parameter at 4, and nothing in this class sets it back.
	/// </summary>
	public virtual void Teleport (){
		mushTeleport = false;
		mushAnims.SetInteger("ShadowAnims", 4);
		GameBoard.bossMove = false;
	}
}
