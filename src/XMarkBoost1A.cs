/*
 * Each frame, sets this sprite's visibility from static boost-panel flags and star counts held by
 * YourPartyDone and GameBoard.
 */
using UnityEngine;

public class XMarkBoost1A : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.healthBoost == 3)
			renderer.enabled = false;

		// Shows when healthBoost plus starsRemaining is at most two, e.g. level 1 with one star
		// left; running after the hide check, it wins.
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 0 && GameBoard.starsRemaining <= 2 ||
		    YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 1 && GameBoard.starsRemaining <= 1 ||
		    YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 2 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
