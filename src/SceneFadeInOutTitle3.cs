/*
 * Runs the same fade-in and fade-to-black overlay, with its own static flags, so scenes using this
 * class are driven apart from those using other fade classes.
 */
using UnityEngine;
using System.Collections;

public class SceneFadeInOutTitle3 : MonoBehaviour {
	
	public float fadeSpeed;
	[System.NonSerialized]
	public static bool sceneStarting = false;
	[System.NonSerialized]
	public static bool sceneEnding = false;
	
	// Use this for initialization
	public SceneFadeInOutTitle3 () {
		fadeSpeed = 0.5f;
	}


	
	public virtual void Awake(){
		// The inset is sized to the screen in Awake so the overlay covers the full resolution read
		// at that moment.
		guiTexture.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
	}
	
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds(1);
		SceneFadeInOutTitle3.sceneStarting = true;
	}
	
	
	public virtual void Update (){
		bool boo1 = true;
		if (SceneFadeInOutTitle3.sceneStarting){
			StartScene();
		}
		if (SceneFadeInOutTitle3.sceneEnding == boo1){
			EndScene();
		}
	}

	
	public virtual void FadeToClear (){
		guiTexture.color = Color.Lerp (guiTexture.color, Color.clear, fadeSpeed * Time.deltaTime);
	}
	
	
	public virtual void FadeToBlack (){
		guiTexture.color = Color.Lerp (guiTexture.color, Color.black, fadeSpeed * Time.deltaTime);
	}
	
	
	public virtual void StartScene (){
		FadeToClear ();
		
		if (guiTexture.color.a > 0.001f)
			return;
		
		guiTexture.color = Color.clear;
		guiTexture.enabled = false;
		
		// Clearing the flag stops StartScene calls. After this, Update does nothing until
		// sceneEnding is set, for example by TutorialButtons.OnMouseDown.
		SceneFadeInOutTitle3.sceneStarting = false;

	}
	
	public virtual void EndScene (){
		
		guiTexture.enabled = true;
		FadeToBlack ();
	}

}
