/*
 * Shows this renderer only while GameOverButton.gameOverPressed is set, rechecked every frame.
 */
using UnityEngine;

public class GameOverDonePressed : MonoBehaviour {
	
	void Start () {
	
	}
	
	void Update () 
    {
		bool on = true;
		
		if(GameOverButton.gameOverPressed == on) GetComponent<Renderer>().enabled = true;
		else GetComponent<Renderer>().enabled = false;
	}
}
