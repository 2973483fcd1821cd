/*
 * Shows this renderer only while GameBoard.retryGame is set, rechecked every frame.
 */
using UnityEngine;

public class GameOverRetryPressed : MonoBehaviour {
	
	void Start () 
	{
	
	}
	
	
	void Update () 
	{
		bool on = true;
		
		if(GameBoard.retryGame == on) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
