/*
 * Tutorial tap prompt that stays hidden for two seconds after Start, then fades in at 0.02 per
 * frame (50 frames to full) whenever the page condition holds. Otherwise its material alpha is
 * zeroed and its renderer disabled.
 */
using System;
using UnityEngine;
using System.Collections;

[System.Serializable]
public class TapToSwap : MonoBehaviour
{
	public float alpha;
	public bool onOff;
	
	public virtual IEnumerator Start (){
		float f;
		float zero = f = 0;
		Color color2;
		Color color = color2 = renderer.material.color;
		float f2;
		color.a = f2 = zero;
		Color color3;
		renderer.material.color = color3 = color;
		// onOff gates Update, so the prompt cannot appear before this delay ends.
		yield return new WaitForSeconds(2);
		onOff = true;
	}
	
	public virtual void Update (){
		bool yes = true;
		float f;
		Color color;
		float f2;
		Color color2;
		// Appears on tap pages below 7, except page 4, and is hidden on every other page.
		if(GameBoard.tutorialPageTap == yes && GameBoard.tutorialPage != 4 && GameBoard.tutorialPage < 7 && onOff == yes){
     		renderer.enabled = true;
	    	alpha = Mathf.MoveTowards(alpha, 1f, 0.02f);
		    f = alpha;
		    color = renderer.material.color;
		    float f3;
		    color.a = f3 = f;
		    Color color3;
		    renderer.material.color = color3 = color;
		}
		else{
			// Only the material's alpha is zeroed here. The alpha field keeps its value, so the
			// next showing resumes from it rather than from zero.
			f2 = 0;
			color2 = renderer.material.color;
			float f4;
			color2.a = f4 = f2;
			Color color4;
			renderer.material.color = color4 = color2;
     		renderer.enabled = false;
		}
	}
}
