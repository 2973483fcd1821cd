/*
 * Each frame, sets this sprite's visibility from the boost panel flags and the attack boost level
 * and star count in GameBoard.
 */
using UnityEngine;

public class XMarkBoost2A : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.attackBoost == 3)
			renderer.enabled = false;
		
		// Shows when attackBoost plus starsRemaining is at most two, e.g. level 2 with no stars;
		// running after the hide check, it overrides it.
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost2 == true &&  GameBoard.attackBoost == 0 && GameBoard.starsRemaining <= 2 ||
		    YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost2 == true &&  GameBoard.attackBoost == 1 && GameBoard.starsRemaining <= 1 ||
		    YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost2 == true &&  GameBoard.attackBoost == 2 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
