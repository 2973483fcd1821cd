/*
 * On Awake, moves this object to local position (260, -455) when the screen exactly matches one of
 * three width-height pairs; otherwise it stays where it was.
 */
using UnityEngine;

[System.Serializable]
public class ArenaTextLocation : MonoBehaviour
{
	public virtual void  Awake (){
		if (Screen.width == 1536 && Screen.height == 2048 || Screen.width == 768 && Screen.height == 1024 || Screen.width == 1600 && Screen.height == 2560) {
			transform.localPosition = new Vector2 (260, -455);
		}
	}
	
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
	}
}
