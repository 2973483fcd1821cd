/*
 * A no-rewards notice that fades in 0.1 seconds after Start. When its conditions fail, it drops
 * the material alpha straight to 0 instead of disabling the renderer, so it can fade in again
 * later.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class QuestCompleteNoRewardsLevel : MonoBehaviour
{
	public float alpha;
	public bool onOff;
	
	public virtual IEnumerator Start()
	{
		int zeroCopy;
		int zero = zeroCopy = 0;
		Color colorCopy;
		Color color = colorCopy = renderer.material.color;
		float alphaSet;
		color.a = alphaSet = zero;
		Color colorSet;
		renderer.material.color = colorSet = color;
		yield return new WaitForSeconds((float) 0.1f);
		onOff = true;
	}

	public virtual void Update()
	{
		bool trueValue = true;
		// All three conditions must hold; at 0.05 per frame, alpha goes from 0 to 1 in 20 frames.
		if (!(GameBoard.questCompleteDestroy) && GameBoard.noRewardsPop == trueValue && onOff == trueValue)
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		else
		{
			// Only the material alpha is zeroed. The alpha field keeps its value, so a later
			// return to the fade branch resumes from it.
			int zero = 0;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = zero;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
	}
}
