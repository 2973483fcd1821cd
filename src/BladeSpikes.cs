/*
 * Fades this material in while GameBoard.showSkillLabel is true and skillReserve is 1, and snaps
 * it to transparent as soon as either condition fails.
 */
using UnityEngine;

[System.Serializable]
public class BladeSpikes : MonoBehaviour
{
	public float alpha;
	
	public virtual void  Start (){
		int alphaBlank = 0;
		Color colorBlank = renderer.material.color;
		colorBlank.a = alphaBlank;
		renderer.material.color = colorBlank;
	}
	
	public virtual void  Update (){
		bool yes = true;
		if (GameBoard.showSkillLabel == yes && GameBoard.skillReserve == 1) {
			// At 0.03 per frame, an alpha of 0 needs 34 frames to reach 1.
			alpha = Mathf.MoveTowards (alpha, 1.0f, 0.03f);
			float alphaA = alpha;
			Color colorA = renderer.material.color;
			colorA.a = alphaA;
			renderer.material.color = colorA;
		}
		// Resetting the alpha field as well means every new showing fades in from zero instead of
		// resuming a partial fade.
		if (GameBoard.showSkillLabel == false || GameBoard.skillReserve != 1) {
			int alphaAlpha = 0;
			Color colorAlpha = renderer.material.color;
			colorAlpha.a = alphaAlpha;
			renderer.material.color = colorAlpha;
			alpha = 0;
		}
	}
}
