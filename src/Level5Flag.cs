/*
 * Decides at scene start whether this flag shows. When levelProgress is 5 and the boss is not
 * defeated it shows, after a delayed animation and sound if mapFlag is at most 5. Otherwise, when
 * mapFlag is 5, it shows and then fades out.
 */
using UnityEngine;
using System.Collections;

public class Level5Flag : MonoBehaviour
{
	
		
	public float alpha = 1;
	public AudioClip flagSFX;
	public bool  onOff = false;	

	
IEnumerator  Start (){
		
		if (GameBoard.levelProgress == 5 && GameBoard.bossDefeated == false)	
		{
			if(GameBoard.mapFlag <= 5)
			{
				// On mapFlag 4 the waits add to 3.5 s before the animation.
				if (GameBoard.mapFlag == 4)
					yield return new WaitForSeconds (1.5f);
				
				yield return new WaitForSeconds (2);
				
				animation.Play();
				
				if (GameBoard.audioOn == true)
					audio.PlayOneShot(flagSFX,0.8f);
				
			}
			// On the mapFlag <= 5 path the renderer turns on only after the waits and sound.
			renderer.enabled = true;
			
		}
		
        else if (GameBoard.mapFlag == 5)	
		{
			
			renderer.enabled = true;
			
			yield return new WaitForSeconds (1.5f);
			
			onOff = true;
			
			
		}
		
		else
		renderer.enabled = false;
		
		
		
}
	
void Update () 
	{
		if(onOff == true)
		{
			// Falls 0.04 per frame, from 1 to 0 in 25 frames.
			alpha = Mathf.MoveTowards(alpha,0,0.04f);
			float alphaTemp = alpha;
			Color color = renderer.material.color;
			color.a = alphaTemp;
			renderer.material.color = color;	
			
		}
		
		
	}
	
	
}
