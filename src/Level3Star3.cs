/*
 * Shows this star when quest3star3 is set, unless mapFlag is 12. On mapFlag 12 it starts the star
 * transparent, waits 2.5 s, fades it in through Update, resets mapFlag and plays a sound.
 */
using UnityEngine;
using System.Collections;

public class Level3Star3 : MonoBehaviour
{
	
public float alpha = 0;
public AudioClip flagSFX;
public bool  onOff = false;		
	
	 IEnumerator  Start (){
		
		if (GameBoard.quest3star3 == 1 && GameBoard.mapFlag != 12) 
		renderer.enabled = true;
		
        else if (GameBoard.mapFlag == 12)	
		{
			
		// This local hides the alpha field; only the material alpha is zeroed here.
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;		
			
		renderer.enabled = true;		
				
		yield return new WaitForSeconds (2.5f);
		
		onOff = true;
		
		// Resetting mapFlag to 0 means Starts that run after this see 0 instead of 12.
		GameBoard.mapFlag = 0;
		
		
	if (GameBoard.audioOn == true)
		audio.PlayOneShot(flagSFX,0.8f);	
		
			
		}
		
		else
		renderer.enabled = false;	
		
	}
	
	void Update () 
	{
		if(onOff == true)
		{
			// Moves toward full opacity at 0.04 per frame: 25 frames from 0 to 1.
			alpha = Mathf.MoveTowards(alpha,1,0.04f);
			float alphaTemp = alpha;
			Color color = renderer.material.color;
			color.a = alphaTemp;
			renderer.material.color = color;	
			
		}
		
		
	}
}
