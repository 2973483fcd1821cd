using UnityEngine;

public class MusicOnOff : MonoBehaviour {

	public AudioClip gameStart;

	// Use this for initialization
	public void Start () {
	
	}
	
	// Update is called once per frame
	public void Update () {
	
	}

	/// <summary>
	/// Flips GameBoard.musicOn and shows this renderer only while music is on; MusicOff shows the
	/// opposite state.
	/// </summary>
	public void OnMouseDown () {
		// The click sound plays whatever the audio setting is.
		audio.PlayOneShot(gameStart);
		if (GameBoard.musicOn == true) {
			GameBoard.musicOn = false;
			renderer.enabled = false;
		} else if (GameBoard.musicOn == false) {
			GameBoard.musicOn = true;
			renderer.enabled = true;
		}
	}

}
