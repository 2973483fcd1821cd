/*
 * Runs the title screen. It caps the frame rate at 60, loops the title music starting at volume 0,
 * and after two seconds sets play so the title fades in and its collider turns on. At 4.5 seconds
 * it spawns rocky at a position chosen by screen size. A click hides the title and runs
 * TitleFader, which triggers the SceneFadeInOutTitle fade to black, plays the start sound and
 * loads ZoneSelect after 1.5 seconds.
 */
using UnityEngine;
using System.Collections;

public class Title : MonoBehaviour {
	
	[System.NonSerialized]
	public static bool play;

	public bool fade = true;
	
	public float alpha;
	
	public AudioClip	gameStart;
	public AudioClip	titleSong;
	
	public GameObject rocky;
	
	[System.NonSerialized]
	public static bool titlePressed;
	
	public Title () {
	}

	static Title () {
	
	}
	
	public virtual void Awake (){
		float afa = 60;
		Application.targetFrameRate = (int) afa;
	}
	
	public virtual IEnumerator Start (){
		
		audio.clip = titleSong;
		
		float yy;
		float afa = yy = 0;
		Color abab = renderer.material.color;
		float aba = abab.a = afa;
		renderer.material.color = abab;
		
		audio.loop = true;
		audio.volume = 0;
		audio.Play();
		
		yield return new WaitForSeconds(2);
		
		play = true;
		
		yield return new WaitForSeconds(2.5f);
		
		// Galaxy TAB 4 8 Inch Specialized Start
		if (Screen.width == 1080 && Screen.height == 1920){
			// The five listed resolutions place rocky at x -200; any other screen uses -245.
			Instantiate(rocky, new Vector2(-200, -140), Quaternion.identity);
		}
		
		
		// iPhone 6 Specialized Start
		
		else if (Screen.width == 750 && Screen.height == 1334){
			Instantiate(rocky, new Vector2(-200, -140), Quaternion.identity);
		}
		
		// iPhone 5 Specialized Start

		else if (Screen.width == 640 && Screen.height == 1136){
			Instantiate(rocky, new Vector2(-200, -140), Quaternion.identity);
		}
		
		// Surface 3 Specialized Start
		else if (Screen.width == 720 && Screen.height == 1280){
			Instantiate(rocky, new Vector2(-200, -140), Quaternion.identity);
		}

		
		// iPad retina Specialized Start

		else if (Screen.width == 1440 && Screen.height == 2560){
			Instantiate(rocky, new Vector2(-200, -140), Quaternion.identity);
		}
		
		else {
		Instantiate(rocky, new Vector2(-245, -140), Quaternion.identity);
		}
		
		yield return new WaitForSeconds(0.2f);
		
	}

	
	public virtual void Update (){
		bool boo1 = true;
		if (!GameBoard.musicOn){
			audio.volume = 0;
		} else if (fade == boo1){
			
			// Volume rises 0.3 per second while fade is true, reaching 1 in about 3.3 seconds.
			// Once TitleFader clears fade, it falls at the same rate.
			audio.volume = audio.volume + 0.3f * Time.deltaTime;
			
		} else {
			
			audio.volume = audio.volume - 0.3f * Time.deltaTime;
			
		}
		
		if(play == boo1){
			
			((BoxCollider2D) collider2D).enabled = true;
			
			// The alpha step is 0.05 per frame, so the title is fully shown after 20 frames.
			alpha = Mathf.MoveTowards(alpha, 1, 0.05f);
			
			float x = alpha;
			Color y = renderer.material.color;
			float a = y.a = x;
			renderer.material.color = y;
			
		}
		
		if(!play){
			

			((BoxCollider2D) collider2D).enabled = false;

			
			alpha = Mathf.MoveTowards(alpha, 0, 0.05f);
			
			float x = alpha;
			Color y = renderer.material.color;
			float a = y.a = x;
			renderer.material.color = y;
			
		}
	}
	
	
	
	public virtual IEnumerator OnMouseDown (){
		bool boo1 = true;
		renderer.enabled = false;
		titlePressed = true;
		yield return new WaitForSeconds(0.1f);
		// TitleFader sets fade to false, so a click after it has started does not run it again.
		if (fade == boo1){
			StartCoroutine(TitleFader());
		}
		
	}

	
	public virtual IEnumerator TitleFader (){
		bool boo1 = true;
		fade = false;
		SceneFadeInOutTitle.sceneStarting = false;
		SceneFadeInOutTitle.sceneEnding = true;
		
		if (GameBoard.audioOn == boo1){
			audio.PlayOneShot(gameStart);
		}
		
		titlePressed = false;
		
		yield return new WaitForSeconds(1.5f);
		Application.LoadLevel ("ZoneSelect");
	}

}
