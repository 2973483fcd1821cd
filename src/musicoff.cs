using UnityEngine;

public class MusicOff : MonoBehaviour {

	// Update is called once per frame
	public void Update () {
		//INVISIBLE music-off button if turned on
		if (GameBoard.musicOn == true) {
			renderer.enabled = false;
		} else if (GameBoard.musicOn == false) {
			renderer.enabled = true;
		}
	}
}
