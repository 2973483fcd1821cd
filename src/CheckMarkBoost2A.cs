/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost2 are true and
 * GameBoard.attackBoost is exactly 3.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost2A : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost2 == ITrue && GameBoard.attackBoost == 3)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
