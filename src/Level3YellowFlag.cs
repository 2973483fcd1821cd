/*
 * Picks one of three starts from GameBoard state. In the first it shows the flag at once, playing
 * a delayed sound on mapFlag 8. On mapFlag 3 it fades the flag in and resets mapFlag. On mapFlag
 * 12 it shows the flag fully opaque and then fades it out. Start sets onOff or onOff2, and Update
 * moves alpha accordingly.
 */
using UnityEngine;
using System.Collections;

public class Level3YellowFlag : MonoBehaviour
{
public bool  onOff = false;
public bool  onOff2 = false;
public float alpha = 0;
public AudioClip flagSFX;

IEnumerator  Start (){
	
		// Excluding mapFlag 3 and 12 here sends those values to the fade branches below, even when
		// quest3star1 is set.
		if (GameBoard.quest3star1 == 1 && GameBoard.quest3star3 == 0 && GameBoard.mapFlag != 3 && GameBoard.mapFlag != 12) 
		{
			renderer.enabled = true;
				
			// On mapFlag 8 the flag is already visible; only the sound waits 2 s.
			if (GameBoard.mapFlag == 8)
			{
				 yield return new WaitForSeconds (2);
					
				if (GameBoard.audioOn == true)
					audio.PlayOneShot(flagSFX,0.8f);	
				
			}
		}
			
		else if (GameBoard.mapFlag == 3)	
		{
			
			// Zeroes the material alpha so the fade-in starts invisible; this local hides the
			// field, which keeps its own value.
			float alpha = 0;
			Color color = renderer.material.color;
			color.a = alpha;
			renderer.material.color = color;		
			
			renderer.enabled = true;		
				
			yield return new WaitForSeconds (2.5f);
		
			onOff = true;
		
			// mapFlag goes back to 0 before the sound, so Starts that run later no longer see 3.
			GameBoard.mapFlag = 0;
			
		 if (GameBoard.audioOn == true)
			audio.PlayOneShot(flagSFX,0.8f);	
			
			
		}
		
        else if (GameBoard.mapFlag == 12)	
		{
			
			renderer.enabled = true;
		
			// Unlike the local above, this sets the field, so the fade-out starts from fully
			// opaque.
			this.alpha = 1;
			
			yield return new WaitForSeconds (1.5f);
			
			onOff2 = true;
			
			
		}
		
		else
		renderer.enabled = false;	
}

	void Update () 
	{
		
		if(onOff == true)
		{
			alpha = Mathf.MoveTowards(alpha,1,0.04f);
			float alphaTemp = alpha;
			Color color = renderer.material.color;
			color.a = alphaTemp;
			renderer.material.color = color;	
			
		}
		
		
		// Start sets at most one of onOff and onOff2, so these two blocks do not pull alpha both
		// ways in one run.
		if(onOff2 == true)
		{
			alpha = Mathf.MoveTowards(alpha,0,0.04f);
			float alphaTemp2 = alpha;
			Color color2 = renderer.material.color;
			color2.a = alphaTemp2;
			renderer.material.color = color2;	
			
		}
		
		
	}
}
