/*
 * Fades its material in while Title.play is set and out when it is cleared, and shifts itself down
 * once the title is pressed.
 */
using UnityEngine;

[System.Serializable]
public class PlayPressed : MonoBehaviour
{
	public float alpha;
	
	public virtual void Update()
	{
		bool trueValue = true;
		if (Title.play == trueValue)
		{
			// The fade-in moves 0.02 per frame, so alpha goes from 0 to 1 in 50 frames; the
			// fade-out at 0.06 takes about 17.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.02f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		if (!(Title.play))
		{
			alpha = Mathf.MoveTowards(alpha, (float) 0, 0.06f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		if (Title.titlePressed == trueValue)
		{
			// This sets an absolute position rather than adding an offset, so repeating it every
			// frame keeps the same spot.
			transform.localPosition = new Vector2((float) 0, -0.05f);
		}
	}
}
