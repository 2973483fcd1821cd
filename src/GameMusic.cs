/*
 * Plays zone background music driven by static GameBoard flags. Start picks a clip from
 * zoneControl and begins looping at zero volume. Update then polls the one-shot requests
 * musicChange and musicStop, clearing each one after handling it. It also drives the volume: muted
 * when music is off, full when no fade is active, and otherwise ramped down or up. The boss
 * credits clip starts only once, guarded by bossCredits.
 */
using UnityEngine;

public class GameMusic : MonoBehaviour 
{
	public AudioClip grassSong;
	public AudioClip forestSong;
	public AudioClip desertSong;
	public AudioClip fireSong;
	public AudioClip cliffSong;
	public AudioClip iceSong;
	public AudioClip caveSong;
	public AudioClip townSong;
	public AudioClip bossSong;	
	public AudioClip endlessSong;
	public AudioClip bossCreditsSong;
	public bool bossCredits;
	public AudioClip tutorialSong;
	
	void Start () 
	{
		bool on = true;
		
		// Zone 0 chooses between the grass and tutorial clips. If music is off or no zone matches,
		// the clip already on the AudioSource is kept and still played.
		if(GameBoard.zoneControl == 0 && !GameBoard.tutorialOn && 
		GameBoard.musicOn == on)
		{
			audio.clip = grassSong;
		}
			
		if(GameBoard.zoneControl == 0 && GameBoard.tutorialOn == on && 
		GameBoard.musicOn == on)
		{
			audio.clip = tutorialSong;
		}
	
		if(GameBoard.zoneControl == 2 && GameBoard.musicOn == on)
		audio.clip = desertSong;
		
		if(GameBoard.zoneControl == 4 && GameBoard.musicOn == on) 
		audio.clip = cliffSong;
		
		if(GameBoard.zoneControl == 6 && GameBoard.musicOn == on) 
		audio.clip = caveSong;
			
		if(GameBoard.zoneControl == 8 && GameBoard.musicOn == on) 
		audio.clip = bossSong;
		
		if(GameBoard.zoneControl == 9 && GameBoard.musicOn == on) 
		audio.clip = endlessSong;

		// Playback starts silent; on the next frame Update sets full volume, or ramps the volume
		// if a fade is active.
		audio.volume = 0;
		
		audio.loop = true;
		audio.Play();
		
	
		
	}
		
	void Update () 
	{
		bool on = true;

		if(GameBoard.musicChange == on) 
		{
			musicChangePlayer();
			// Clearing the flag makes each change request run only once.
			GameBoard.musicChange = false;
		}
			
		if(GameBoard.musicStop == on) 
		{
			musicStopPlayer();
			GameBoard.musicStop = false;
		}
		
		if(!GameBoard.musicOn) audio.volume = 0;
		
		else if(GameBoard.musicOn == on && 
		!GameBoard.musicFadeIn && 
		!GameBoard.musicFadeOut) audio.volume = 1;
	
		// At 0.4 per second, fading out from 1 takes about 2.5 seconds; the fade-in below, at 0.2
		// per second, takes about 5 seconds.
		if(GameBoard.musicFadeOut == on && 
		!(audio.volume < 0) && GameBoard.musicOn == on)
		audio.volume = audio.volume - 0.4f * Time.deltaTime;
		
		if(GameBoard.musicFadeIn == on && 
		!(audio.volume > 1) && GameBoard.musicOn == on)
		audio.volume = audio.volume + 0.2f * Time.deltaTime;
		
		// bossCredits stays true after the first switch, so the credits clip is not restarted
		// every frame.
		if(GameBoard.creditsSong == on && !bossCredits && 
		GameBoard.musicOn == on) 
		{
			creditsSong();
			bossCredits = true;
		}
	

	}
	
	public void musicStopPlayer()
	{
		audio.Stop();
	}
	
	public void musicChangePlayer()
	{
		bool on = true;
		
			// Covers zone 0 and the odd zones 1, 3, 5 and 7 that Start skips. For any other zone
			// the current clip restarts from its beginning.
			if(GameBoard.zoneControl == 0 && GameBoard.musicOn == on) 
			audio.clip = grassSong;
			
			if(GameBoard.zoneControl == 1 && GameBoard.musicOn == on) 
			audio.clip = forestSong;
		
			if(GameBoard.zoneControl == 3 && GameBoard.musicOn == on) 
			audio.clip = fireSong;
			
			if(GameBoard.zoneControl == 5 && GameBoard.musicOn == on)
			audio.clip = iceSong;
			
			if(GameBoard.zoneControl == 7 && GameBoard.musicOn == on)
			audio.clip = townSong;
			
			audio.loop = true;
			audio.Play();
	}
	
	public void creditsSong()
	{
	audio.clip = bossCreditsSong;
	audio.Play();
	audio.loop = true;
	}
}
