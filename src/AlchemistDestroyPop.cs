/*
 * Fades this renderer's material in from transparent once GameBoard.charUnlockedInt equals 2,
 * stepping alpha toward 1 each frame while onOff stays true.
 */
using UnityEngine;

[System.Serializable]
public class AlchemistDestroyPop : MonoBehaviour
{
	public bool onOff;
	public float alpha;
	
	public virtual void  Start (){
		int alphaBlank = 0;
		Color colorBlank = renderer.material.color;
		colorBlank.a = alphaBlank;
		renderer.material.color = colorBlank;
		onOff = true;
	}
	
	public virtual void  Update (){
		bool on = true;
		
		if (onOff == on && GameBoard.charUnlockedInt == 2) {
			// MoveTowards adds at most 0.05 per frame, so an alpha of 0 reaches 1 after 20 frames.
			alpha = Mathf.MoveTowards (alpha, 1.0f, 0.05f);
			float alphaAlpha = alpha;
			Color colorAlpha = renderer.material.color;
			colorAlpha.a = alphaAlpha;
			renderer.material.color = colorAlpha;
		}
	}
}
