/*
 * Sets this sprite's visibility each frame from static boost and star state.
 */
using UnityEngine;

public class XMarkBoost1B : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
		if(YourPartyDone.showBoostInfo == false || GameBoard.healthBoost >= 2)
			renderer.enabled = false;
		
		// Shows when healthBoost plus starsRemaining is at most one, e.g. level 0 with one star
		// left.
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 0 && GameBoard.starsRemaining <= 1 ||
		    YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 1 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
