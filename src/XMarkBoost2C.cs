using UnityEngine;

/// <summary>
/// Marks the last attack boost step when it is unbought and no stars are left.
/// </summary>
public class XMarkBoost2C : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.attackBoost != 0)
			renderer.enabled = false;
		
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost2 == true &&  GameBoard.attackBoost == 0 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
