/*
 * Fades in its renderer at 0.05 per frame when zoneDifficulty is 1 and neither
 * questCompleteDestroy nor noRewardsPop is set. Otherwise it disables the renderer, which the fade
 * path never turns back on.
 */
using UnityEngine;

[System.Serializable]
public class QuestReward1 : MonoBehaviour
{
	public float alpha;

	
	public virtual void Start()
	{
		int zero = 0;
		Color color = renderer.material.color;
		float alphaSet;
		color.a = alphaSet = zero;
		Color colorSet;
		renderer.material.color = colorSet = color;
	}

	
	public virtual void Update()
	{
		if (ZoneSelect.zoneDifficulty == 1 && !(GameBoard.questCompleteDestroy) && 
					!(GameBoard.noRewardsPop))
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
			renderer.enabled = false;
		}
	}
}
