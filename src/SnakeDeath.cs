/*
 * Picks a sorting order from the spawn height: y 385 gives 8, y 305 gives 10, and any other height
 * keeps the prefab's order.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SnakeDeath : MonoBehaviour
{
	public SpriteRenderer myRend;
	
	public virtual void Awake (){
		myRend = (SpriteRenderer) GetComponent(typeof(SpriteRenderer));
		if(transform.position.y == 385)
			myRend.sortingOrder = 8;
		else if(transform.position.y == 305)
			myRend.sortingOrder = 10;
		
	}
}
