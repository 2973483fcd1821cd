/*
 * Fades a border in while showSkillLabel is set and the pouch is closed, and hides it at once
 * otherwise. Hiding resets alpha, so the next showing fades up from zero.
 */
using System;
using UnityEngine;

[System.Serializable]
public class SkillBorder : MonoBehaviour
{
	public float alpha;
	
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
		if(GameBoard.showSkillLabel == yes && GameBoard.showPouch == false){
			// At 0.03 per frame, full opacity is reached after 34 frames.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.03f);
			f = alpha;
			color = renderer.material.color;
			float f2;
			color.a = f2 = f;
			Color color3;
			renderer.material.color = color3 = color;
		}
		// This condition is the exact opposite of the one above, so each frame runs one branch.
		if(GameBoard.showSkillLabel == false || GameBoard.showPouch == yes){
			zero = 0;
			color2 = renderer.material.color;
			float f3;
			color2.a = f3 = zero;
			Color color4;
			renderer.material.color = color4 = color2;
			alpha = 0;
		}
	}
}
