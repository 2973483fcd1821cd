/*
 * Shows this flag at scene start once levelProgress is 4 or more; otherwise the renderer is left
 * as it was.
 */
using UnityEngine;

public class Level4Flag : MonoBehaviour {

void Start (){
		
	if (GameBoard.levelProgress >= 4)	
	renderer.enabled = true;
	
	
		
}

void Update () 
	{
		
		
	}	

}
