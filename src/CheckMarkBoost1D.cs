/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost1 are true and
 * GameBoard.healthBoost is exactly 0.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost1D : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost1 == ITrue && GameBoard.healthBoost == 0)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
