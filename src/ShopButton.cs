/*
 * Fades the shop button in while GameBoard.shopUI is set and hides it at once otherwise. A click
 * opens the potion shop through GameBoard.
 */
using System;
using UnityEngine;

[System.Serializable]
public class ShopButton : MonoBehaviour
{
	public float alpha;
	public AudioClip storeSound;
	
	public virtual void Start (){
		int zero = 0;
		Color color = renderer.material.color;
		float f;
		color.a = f = zero;
		Color color2;
		renderer.material.color = color2 = color;
	}
	
	public virtual void Update (){
		bool yes = true;
		float f;
		Color color;
		int zero;
		Color color2;
		if(GameBoard.shopUI == yes){
			// At 0.06 per frame the fade from 0 to 1 takes 17 frames.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.06f);
			f = alpha;
			color = renderer.material.color;
			float f2;
			color.a = f2 = f;
			Color color3;
			renderer.material.color = color3 = color;
		}
		if(!GameBoard.shopUI){
			zero = 0;
			color2 = renderer.material.color;
			float f3;
			color2.a = f3 = alpha = zero;
			Color color4;
			renderer.material.color = color4 = color2;
		}
	}
	
	public virtual void OnMouseDown (){
		bool yes = true;
		// Clicks count only while canMove is set. Clearing shopUI before potionShop runs hides
		// this button on the next frame.
		if(GameBoard.canMove == yes){
			audio.PlayOneShot(storeSound);
			GameBoard.shopUI = false;
			GameBoard.canMove = false;
			GameBoard.characterColliders = false;
			GameBoard.GAME_BOARD.potionShop();
		}
	}
}
