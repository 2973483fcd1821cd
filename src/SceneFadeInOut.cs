using UnityEngine;
using System.Collections;

/// <summary>
/// MainScene's full-screen GUITexture fade, the twin of SceneFadeInOutTitle..4. GameBoard starts
/// the fade-in; GameBoard and the scene's buttons set sceneEnding before they load another scene.
/// </summary>
public class SceneFadeInOut : MonoBehaviour {
	
	public float fadeSpeed;
	[System.NonSerialized]
	public static bool sceneStarting = false;
	[System.NonSerialized]
	public static bool sceneEnding = false;
	
	public SceneFadeInOut () {
		fadeSpeed = 0.5f;
	}
	
	public virtual void Awake(){
		guiTexture.pixelInset = new Rect(0f, 0f, Screen.width, Screen.height);
	}
	
	public virtual void Update (){
		if (SceneFadeInOut.sceneStarting){
			StartScene();
		}
		if (SceneFadeInOut.sceneEnding){
			EndScene();
		}
	}
	
	public virtual void StartScene (){
		guiTexture.color = Color.Lerp (guiTexture.color, Color.clear, fadeSpeed * Time.deltaTime);
		
		if (guiTexture.color.a > 0.001f)
			return;
		
		guiTexture.color = Color.clear;
		guiTexture.enabled = false;
		
		SceneFadeInOut.sceneStarting = false;
	}
	
	public virtual void EndScene (){
		guiTexture.enabled = true;
		guiTexture.color = Color.Lerp (guiTexture.color, Color.black, fadeSpeed * Time.deltaTime);
	}
}
