/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost4 are true and
 * GameBoard.criticalStrikeBoost is exactly 2; otherwise it is hidden.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost4B : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost4 == ITrue && GameBoard.criticalStrikeBoost == 2)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
