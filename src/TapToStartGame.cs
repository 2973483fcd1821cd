/*
 * Tutorial prompt for page 5. It starts transparent, fades in at 0.01 per frame (100 frames to
 * full) while the page is 5, and is hidden on any other page.
 */
using System;
using UnityEngine;

[System.Serializable]
public class TapToStartGame : MonoBehaviour
{
	public float alpha;
	
	public virtual void Start (){
		float zero = 0;
		Color color = renderer.material.color;
		float f;
		color.a = f = zero;
		Color color2;
		renderer.material.color = color2 = color;
	}
	
	public virtual void Update (){
		if(GameBoard.tutorialPage == 5){
     		renderer.enabled = true;
	    	// alpha is not reset when the prompt is hidden, so coming back to page 5 resumes from
	    	// the opacity already reached.
	    	alpha = Mathf.MoveTowards(alpha, 1f, 0.01f);
		    float f = alpha;
		    Color color = renderer.material.color;
		    float f2;
		    color.a = f2 = f;
		    Color color2;
		    renderer.material.color = color2 = color;
		}
		if(GameBoard.tutorialPage != 5)
			renderer.enabled = false;
	}
}
