/*
 * Shows this renderer only when AudioOn.audioButton equals 2 and hides it for any other value.
 */
using UnityEngine;

[System.Serializable]
public class AudioOff : MonoBehaviour
{
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		if (AudioOn.audioButton != 2)
			renderer.enabled = false;
		
		if (AudioOn.audioButton == 2)
			renderer.enabled = true;
	}
}
