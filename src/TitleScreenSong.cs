using System.Collections;
using System.Collections.Generic;
using UnityEngine;

public class TitleScreenSong : MonoBehaviour {

	public AudioClip titleSong;
	public bool fadeAudio = false;

	/// <summary>
	/// Waits one second, then raises the volume from 0.4 to 0.9 in 0.1 steps every half second.
	/// </summary>
	IEnumerator Start () {
		//delay playing music
		yield return new WaitForSeconds(1.0f);

		//initialize audio
		audio.clip = titleSong;
		audio.Play();
		audio.loop = true;
		audio.volume = 0.4f;

		//increase volume over time
		yield return new WaitForSeconds (.5f);
		audio.volume = 0.5f;
		yield return new WaitForSeconds (.5f);
		audio.volume = 0.6f;
		yield return new WaitForSeconds (.5f);
		audio.volume = 0.7f;
		yield return new WaitForSeconds (.5f);
		audio.volume = 0.8f;
		yield return new WaitForSeconds (.5f);
		audio.volume = 0.9f;
		// Until this is set, Update leaves the volume alone so the ramp is not overridden.
		fadeAudio = true;

	
	}
	
	// Update is called once per frame
	void Update () {
		//enable music after fade in
		if(fadeAudio == true && GameBoard.musicOn == true) audio.volume = .9f;
		// Music off mutes on every frame, and this runs after the line that restores the volume.
		if (GameBoard.musicOn == false) audio.volume = 0;
	}
}
