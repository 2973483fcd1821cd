/*
 * Start clears the material's alpha. Update fades it toward 0.3 while GameBoard.backgroundFade2 is
 * 1 and back toward 0 while it is 0, and any other value holds it.
 */
using UnityEngine;

[System.Serializable]
public class BackgroundFade2 : MonoBehaviour
{
	public float alpha;

	public virtual void  Start (){
		int alphaBlank = 0;
		Color colorBlank = renderer.material.color;
		colorBlank.a = alphaBlank;
		renderer.material.color = colorBlank;
	}

	public virtual void  Update (){
		if (GameBoard.backgroundFade2 == 1) {
			alpha = Mathf.MoveTowards (alpha, 0.3f, 0.06f);
			float alphaA = alpha;
			Color colorA = renderer.material.color;
			colorA.a = alphaA;
			renderer.material.color = colorA;
		}
		if (GameBoard.backgroundFade2 == 0) {
			// The fade out runs at half the fade-in speed, so a change between 0 and 0.3 takes 10
			// frames out and 5 frames in.
			alpha = Mathf.MoveTowards (alpha, 0, 0.03f);
			float alphaAlpha = alpha;
			Color colorAlpha = renderer.material.color;
			colorAlpha.a = alphaAlpha;
			renderer.material.color = colorAlpha;
		}
	}
}
