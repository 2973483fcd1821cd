/*
 * Shows this star while quest4star2 is set and quest4star3 is not, after a 2 s wait on mapFlag 9.
 * On mapFlag 13 it shows the star for 1.5 s, then hides it.
 */
using UnityEngine;
using System.Collections;

public class Level4Star2 : MonoBehaviour
{
	
	IEnumerator  Start (){
		
		
		if (GameBoard.quest4star2 == 1 && GameBoard.quest4star3 == 0)
		{
			
			if (GameBoard.mapFlag == 9)
					yield return new WaitForSeconds (2);
					
					renderer.enabled = true;
		}
		
        else if (GameBoard.mapFlag == 13)	
		{
			
			renderer.enabled = true;
			
			yield return new WaitForSeconds (1.5f);
			renderer.enabled = false;
			
			
		}
		
		else
		renderer.enabled = false;
		
		
		
}
	
	
	void Update () 
	{
		
		
		
	}
}
