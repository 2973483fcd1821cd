/*
 * Renders this mark only while YourPartyDone.showBoostInfo and showBoost3 are true and
 * GameBoard.healBoost is exactly 0.
 */
using UnityEngine;

[System.Serializable]
public class CheckMarkBoost3D : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.showBoostInfo == ITrue && YourPartyDone.showBoost3 == ITrue && GameBoard.healBoost == 0)
			GetComponent<Renderer>().enabled = true;
		else
			GetComponent<Renderer>().enabled = false;
	}
}
