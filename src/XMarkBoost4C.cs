using UnityEngine;

/// <summary>
/// Marks the last critical strike boost step when it is unbought and no stars are left.
/// </summary>
public class XMarkBoost4C : MonoBehaviour
{
	

	// Use this for initialization
	void Start ()
	{
	
	}
	
	// Update is called once per frame
	void Update ()
	{
	
		if(YourPartyDone.showBoostInfo == false || GameBoard.criticalStrikeBoost != 0)
			renderer.enabled = false;
		
		if (YourPartyDone.showBoostInfo == true && YourPartyDone.showBoost4 == true &&  GameBoard.criticalStrikeBoost == 0 && GameBoard.starsRemaining == 0)
			renderer.enabled = true;
	}
}
