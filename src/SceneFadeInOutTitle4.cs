/*
 * Covers the screen with a GUITexture sized in Awake. One second after Start, sceneStarting makes
 * Update fade it toward clear. When it is nearly clear the texture turns off and the flag resets.
 * While the static sceneEnding is true, the texture turns back on and fades toward black with no
 * end condition.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

[System.Serializable]
public class SceneFadeInOutTitle4 : MonoBehaviour {
	
	public float fadeSpeed;
	
	[System.NonSerialized]
	public static bool sceneStarting;
	
	[System.NonSerialized]
	public static bool sceneEnding;
	
	public SceneFadeInOutTitle4()
	{
		// fadeSpeed is serialized, so a value set in the Inspector replaces this 0.5.
		fadeSpeed = 0.5f;
	}
	
	static SceneFadeInOutTitle4()
	{
	}
	
	
	public virtual void Awake()
	{
		((GUITexture)guiTexture).pixelInset = new Rect(0, 0, Screen.width, Screen.height);
	}
	
	public virtual IEnumerator Start()
	{
		yield return new WaitForSeconds(1);
		sceneStarting = true;
	}
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (sceneStarting)
		{
			StartScene();
		}
		if (sceneEnding == obj)
		{
			EndScene();
		}
	}
	
	public virtual void FadeToClear()
	{
		((GUITexture)guiTexture).color = Color.Lerp(((GUITexture)guiTexture).color, Color.clear, fadeSpeed * Time.deltaTime);
	}
	
	public virtual void FadeToBlack()
	{
		((GUITexture)guiTexture).color = Color.Lerp(((GUITexture)guiTexture).color, Color.black, fadeSpeed * Time.deltaTime);
	}
	
	public virtual void StartScene()
	{
		FadeToClear();
		// Lerp only gets close to clear and never reaches it, so this cutoff ends the fade. At 0.5
		// and 60 fps each frame removes about 0.83% of what is left, so going from alpha 1 to
		// 0.001 takes about 825 frames, or 14 s.
		if ((((GUITexture)guiTexture).color.a <= 0.001f))
		{
			((GUITexture)guiTexture).color = Color.clear;
			((GUITexture)guiTexture).enabled = false;
			sceneStarting = false;
		}
	}
	
	public virtual void EndScene()
	{
		((GUITexture)guiTexture).enabled = true;
		FadeToBlack();
	}
	
	public virtual void Main()
	{
	}

}
