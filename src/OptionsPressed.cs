using UnityEngine;

public class OptionsPressed : MonoBehaviour {


	public float alpha;

	// Update is called once per frame
	public void Update () {
		//BUTTON DEPRESSION
		if (Title.play == false) {
			// Shifts down by 0.05 local units to show a pressed button while Title.play is false.
			transform.localPosition = new Vector2 (0, -0.05f);
		} else {
			transform.localPosition = new Vector2 (0, 00);
		}
	}
}
