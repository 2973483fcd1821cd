/*
 * Moves this object 0.05 units down while PartyChangeButton.changePressed is set, and back to its
 * origin otherwise.
 */
using UnityEngine;
 
public class ChangePressedLocation : MonoBehaviour {
 
	public void Start () {
	}
	
	public void Update () {

	   bool iPhone = true;
		if (PartyChangeButton.changePressed == iPhone)
		transform.localPosition = new Vector2 (0, -.05f);
		
		else
		transform.localPosition = new Vector2 (0,0);
	}
}
