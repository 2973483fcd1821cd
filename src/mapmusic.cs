using UnityEngine;

public class MapMusic : MonoBehaviour {

	public AudioClip mapSong;

	// Use this for initialization
	public void Start () {
		// Only the clip assignment is guarded; volume, loop and Play always run, and volume starts
		// at 0 so Update can ramp it up.
		if (GameBoard.musicOn == true)
		this.audio.clip = mapSong;
		this.audio.volume = 0;
		this.audio.loop = true;
		this.audio.Play ();
	}
	
	// Update is called once per frame
	public void Update () {
		// Volume rises by 0.3 per second, so a full ramp from 0 to 1 takes about 3.3 seconds;
		// Unity clamps volume at 1.
		if (GameBoard.musicOn == false)
			this.audio.volume = 0;
		else
			this.audio.volume = (this.audio.volume + 0.3f*Time.deltaTime);
	}
}
