/*
 * Sets this object's local scale once, on Awake, from the exact screen size. Six listed
 * width-height pairs get (0.79, 0.835), three others get (0.94, 0.84), and other sizes keep the
 * scene scale.
 */
using UnityEngine;

[System.Serializable]
public class BackgroundTest : MonoBehaviour
{
	public virtual void  Awake (){
		// && binds tighter than ||, so each width pairs only with its own height; a Vector2 sets z
		// scale to 0.
		if (Screen.width == 1080 && Screen.height == 1920 || Screen.width == 750 && Screen.height == 1334 || Screen.width == 640 && Screen.height == 1136 || Screen.width == 720 && Screen.height == 1280 || Screen.width == 1440 && Screen.height == 2560 || Screen.width == 1242 && Screen.height == 2208) {
			transform.localScale = new Vector2 (0.79f, 0.835f);
		}
		if (Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560) {
			transform.localScale = new Vector2 (0.94f, 0.84f);
		}
	}
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
}
