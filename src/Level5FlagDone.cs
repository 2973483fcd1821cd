/*
 * Shows this flag when levelProgress is 5, the boss is defeated and mapFlag is not 5. On mapFlag 5
 * it starts the flag transparent, waits 2.5 s, fades it in through Update, resets mapFlag and
 * plays a sound.
 */
using UnityEngine;
using System.Collections;

public class Level5FlagDone : MonoBehaviour
{
	
	public bool  onOff = false;	
public float alpha = 0;
public AudioClip flagSFX;	

IEnumerator  Start (){
		
		
		if (GameBoard.levelProgress == 5 && GameBoard.bossDefeated == true && GameBoard.mapFlag != 5)	
		renderer.enabled = true;
		
        else if (GameBoard.mapFlag == 5)	
		{

		// The local hides the field; only the material alpha is zeroed.
		float alpha = 0;
		Color color = renderer.material.color;
		color.a = alpha;
		renderer.material.color = color;		
		
		renderer.enabled = true;		
				
		yield return new WaitForSeconds (2.5f);
		
		onOff = true;
		
		// Later Starts then read mapFlag as 0 instead of 5.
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
			// Reaches full opacity from 0 in 25 frames at 0.04 per frame.
			alpha = Mathf.MoveTowards(alpha,1,0.04f);
			float alphaTemp = alpha;
			Color color = renderer.material.color;
			color.a = alphaTemp;
			renderer.material.color = color;	
			
		}
		
		
	}
}
