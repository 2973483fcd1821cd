/*
 * Sets a flame's sorting order from its row height, spawns damageEffect at its position after 0.2
 * seconds and destroys itself 0.5 seconds later.
 */
using System;
using UnityEngine;
using System.Collections;

[Serializable]
public class FlameDestroy : MonoBehaviour
{

	public GameObject damageEffect;

	public AudioClip playerHurt;
	
	public SpriteRenderer myRend;

	public void Awake(){
				myRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
				// Only a y of exactly 265, 190 or 115 changes the order, and lower rows get higher
				// orders, so they draw in front.
				if(transform.position.y == 265) myRend.sortingOrder = 8;
				else if(transform.position.y == 190) myRend.sortingOrder = 10;
				else if(transform.position.y == 115) myRend.sortingOrder = 12;
		}

	public IEnumerator Start()
	{
		yield return new WaitForSeconds(0.2f);
		Instantiate(damageEffect, new Vector2(transform.position.x, transform.position.y), Quaternion.identity);

		yield return new WaitForSeconds(0.5f);
		Destroy(gameObject);
	}
}
