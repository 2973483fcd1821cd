/*
 * Hides the text whenever boost info is closed. It shows the text while the info is open and the
 * boost on display, 1 to 4, has a GameBoard count of at least 1.
 */
using UnityEngine;

[System.Serializable]
public class ReturnStarsText : MonoBehaviour {
	
	
	public ReturnStarsText()
	{
	}
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (YourPartyDone.showBoostInfo == false)
		{
			base.renderer.enabled = false;
		}
		// If the info is open but no clause matches, for example showBoost2 with attackBoost 0,
		// neither branch runs and the renderer keeps its last state.
		if ((YourPartyDone.showBoostInfo == obj) && (YourPartyDone.showBoost1 == obj) && (GameBoard.healthBoost >= 1) || (YourPartyDone.showBoostInfo == obj) && (YourPartyDone.showBoost2 == obj) && (GameBoard.attackBoost >= 1) || (YourPartyDone.showBoostInfo == obj) && (YourPartyDone.showBoost3 == obj) && (GameBoard.healBoost >= 1) || (YourPartyDone.showBoostInfo == obj) && (YourPartyDone.showBoost4 == obj) && (GameBoard.criticalStrikeBoost >= 1))
		{
			base.renderer.enabled = true;
		}
	}
	
	public virtual void Main()
	{
	}

}
