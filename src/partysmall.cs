using UnityEngine;

public class PartySmall : MonoBehaviour {

	
	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	//REMOVE SMALL --> FADE BACK
	public void OnMouseDown () {
		// Clears the background fade and turns the character box colliders back on before removing
		// this panel.
		backgroundFade.axd = false;
		DoneButton.charBoxColliders = true;
		Destroy(this.gameObject);
	}
}
