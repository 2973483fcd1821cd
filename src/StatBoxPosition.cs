/*
 * Places the stat box once in Awake, based on the exact screen size.
 */
using System;
using UnityEngine;

[System.Serializable]
public class StatBoxPosition : MonoBehaviour
{
	public virtual void Awake (){
		// Sizes in this list get x -2.89 and sizes in the next get x -3.65, both at y 4.37. Any
		// other size, including landscape, keeps the scene position.
		if((Screen.width == 1080 && Screen.height == 1920) || (Screen.width == 750 && Screen.height == 1334) || (Screen.width == 640 && Screen.height == 1136) || (Screen.width == 720 && Screen.height == 1280) || (Screen.width == 1440 && Screen.height == 2560))
			transform.localPosition = new Vector2(-2.89f,4.37f);
		if((Screen.width == 1536 && Screen.height == 2048) || (Screen.width == 768 && Screen.height == 1024) || (Screen.width == 1600 && Screen.height == 2560))
			transform.localPosition = new Vector2(-3.65f,4.37f);
	}
	
	public virtual void Start (){
	}
	
	public virtual void Update (){
	}
}
