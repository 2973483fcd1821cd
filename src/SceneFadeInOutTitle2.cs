/*
 * A full-screen GUITexture overlay that waits one second after Start, then fades toward clear and
 * disables itself once almost transparent. When another script sets the static sceneEnding flag,
 * it turns back on and fades toward black each frame. Both flags are static, so all instances of
 * this class share them.
 */
using UnityEngine;
using System.Collections;


public class SceneFadeInOutTitle2 : MonoBehaviour {
	
	public float fadeSpeed;
	[System.NonSerialized]
	public static bool sceneStarting = false;
	[System.NonSerialized]
	public static bool sceneEnding = false;
	
	// Use this for initialization
	public SceneFadeInOutTitle2 () {
		fadeSpeed = 0.5f;
	}

	
	public virtual void Awake(){
		guiTexture.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
	}
	
	public virtual IEnumerator Start (){
		yield return new WaitForSeconds(1);
		SceneFadeInOutTitle2.sceneStarting = true;
	}
	
	
	public virtual void Update (){
		bool boo1 = true;
		if (SceneFadeInOutTitle2.sceneStarting){
			StartScene();
		}
		if (SceneFadeInOutTitle2.sceneEnding == boo1){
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
		
		// Lerp with factor fadeSpeed * deltaTime only nears clear and never quite reaches it, so
		// this threshold ends the fade. At 0.5 and 60 fps, each frame removes about 0.8% of the
		// remaining alpha.
		if (guiTexture.color.a > 0.001f)
			return;
		
		guiTexture.color = Color.clear;
		guiTexture.enabled = false;
		
		SceneFadeInOutTitle2.sceneStarting = false;

	}
	
	public virtual void EndScene (){
		guiTexture.enabled = true;
		FadeToBlack ();
	}

}
