/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost3 are true and
 * GameBoard.healBoost is exactly 3.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost3A : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost3 == ITrue && GameBoard.healBoost == 3)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
