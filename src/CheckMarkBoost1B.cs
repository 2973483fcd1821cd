/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost1 are true and
 * GameBoard.healthBoost is exactly 2.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost1B : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost1 == ITrue && GameBoard.healthBoost == 2)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
