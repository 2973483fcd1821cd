/*
 * Shows this renderer only when AudioOn.audioButton equals 1 and hides it for any other value.
 */
using UnityEngine;

[System.Serializable]
public class AudioSFX : MonoBehaviour
{
	public virtual void  Start (){
	}
	
	public virtual void  Update (){
		if (AudioOn.audioButton != 1)
			renderer.enabled = false;
		
		if (AudioOn.audioButton == 1)
			renderer.enabled = true;
	}
}
