using UnityEngine;

/// <summary>
/// Shows the mark on the last health boost step only when it is unbought and no stars are left.
/// </summary>
public class XMarkBoost1C : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.healthBoost != 0)
			renderer.enabled = false;
		
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost1 == true &&  GameBoard.healthBoost == 0 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
