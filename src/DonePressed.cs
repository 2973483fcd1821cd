/*
 * Drops this object by 0.05 while YourPartyDone.donePressed is true, otherwise holds it at local
 * origin.
 */
using UnityEngine;

[System.Serializable]
public class DonePressed : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
		bool ITrue = true;

		if (YourPartyDone.donePressed == ITrue)
	
		transform.localPosition = new Vector2(0f, -0.05f);
		else
		transform.localPosition = new Vector2(0, 0);
		
		}
}
