/*
 * Scales a sprite health bar in steps based on the parent GameCell's health ratio, and tints it
 * red or white according to hpDamaged. Awake reads the parent's maxEnemyHealth, and Start reads it
 * again 0.05 seconds later, so a maximum set during that delay is picked up.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class EnemyHealthBar : MonoBehaviour
{

	public GameCell health;
	public float maxHealth;

	public SpriteRenderer hpRend;
	public Color colorA = new Color(1f, 0f, 0f, 1f); //red

	public Color colorB = new Color(1f, 1f, 1f, 1f); //white

	public bool hpDamaged;

	public void Awake(){
		health = (GameCell)GetComponentInParent(typeof(GameCell));
		maxHealth = health.maxEnemyHealth;
	}

	public IEnumerator Start()
	{	hpRend = (SpriteRenderer)GetComponent(typeof(SpriteRenderer));

		yield return new WaitForSeconds(0.05f);
		health = (GameCell)GetComponentInParent(typeof(GameCell));
		maxHealth = health.maxEnemyHealth;
	}

	public void Update(){
		if(hpDamaged == false) hpRend.color = colorA;
		if(hpDamaged == true) hpRend.color = colorB;
		// Each ratio band picks a width and moves the bar further left as it shrinks. Example: 60
		// of 100 gives 0.6, which falls in the 0.55 to 0.7 band and sets width 0.6 at x -0.12.
		if(health.health / maxHealth == 1){
			this.transform.localScale = new Vector2(.98f, .7f);
			this.transform.localPosition = new Vector2(0, 0);	
		}
		
		if(health.health / maxHealth >= 0.85f && health.health / maxHealth < 1){
			this.transform.localScale = new Vector2(0.85f, 0.7f);
			this.transform.localPosition = new Vector2(-0.05f,0);	
		}
		
		if(health.health / maxHealth >= 0.70f && health.health / maxHealth < 0.85f){
			this.transform.localScale = new Vector2(0.7f, 0.7f);
			this.transform.localPosition = new Vector2(-0.1f,0);	
		}
		
		if(health.health / maxHealth >= 0.55f && health.health / maxHealth < 0.7f){
			this.transform.localScale = new Vector2(0.6f, 0.7f);
			this.transform.localPosition = new Vector2(-0.12f,0);	
		}

		if(health.health / maxHealth >= 0.40f && health.health / maxHealth < 0.55f){
			this.transform.localScale = new Vector2(0.45f, 0.7f);
			this.transform.localPosition = new Vector2(-0.17f,0);	
		}

		if(health.health / maxHealth >= 0.25f && health.health / maxHealth < 0.40f){
			this.transform.localScale = new Vector2(0.25f, 0.7f);
			this.transform.localPosition = new Vector2(-0.25f,0);	
		}
		
		// Ratios above 0 but below 0.01, and ratios above 1, match no band, so the bar keeps its
		// last size.
		if(health.health / maxHealth >= 0.01f && health.health / maxHealth < 0.25f){
			this.transform.localScale = new Vector2(0.1f, 0.7f);
			this.transform.localPosition = new Vector2(-0.31f,0);	
		}
		// Zero health collapses the width to 0.
		if(health.health == 0) transform.localScale = new Vector2(0,1);
	}
}
