/*
 * Enables this object's 2D collider only while GameBoard.shopUI is set, so clicks reach it only
 * then.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ShopButtonCollider : MonoBehaviour
{
	public virtual void Start (){
	}
	
	public virtual void Update (){
		bool yes = true;
		if(GameBoard.shopUI == yes)
			((Collider2D)collider2D).enabled = true;
		if(!GameBoard.shopUI)
			((Collider2D)collider2D).enabled = false;
	}
}
