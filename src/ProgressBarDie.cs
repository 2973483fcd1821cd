/*
 * Fades its material in over the first two seconds after Start, then fades it out, and destroys
 * the object five seconds after Start.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class ProgressBarDie : MonoBehaviour
{
	public float alpha;
	public bool onOff;
	
	public virtual IEnumerator Start()
	{
		// The material alpha starts at 0 so the fade-in begins from invisible.
		int zeroCopy;
		int zero = zeroCopy = 0;
		Color color;
		Color colorCopy = color = renderer.material.color;
		float alphaSet;
		color.a = alphaSet = zero;
		Color colorSet;
		renderer.material.color = colorSet = color;
		yield return new WaitForSeconds((float) 2);
		// Switches to the fade-out. At 0.06 per frame it takes 17 frames, so at normal frame rates
		// it finishes well before the three-second wait ends in Destroy.
		onOff = true;
		yield return new WaitForSeconds((float) 3);
		Destroy(gameObject);
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (!(onOff))
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.06f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		if (onOff == trueValue)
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
	}
}
