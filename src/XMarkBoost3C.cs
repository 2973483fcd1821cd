using UnityEngine;

/// <summary>
/// Marks the last heal boost step when it is unbought and no stars are left.
/// </summary>
public class XMarkBoost3C : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.healBoost != 0)
			renderer.enabled = false;
		
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost3 == true &&  GameBoard.healBoost == 0 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
