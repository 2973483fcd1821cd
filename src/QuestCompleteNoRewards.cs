/*
 * Shows the no-rewards notice. Start makes it transparent, and Update fades it in at 0.05 per
 * frame while noRewardsPop is set and questCompleteDestroy is not.
 */
using UnityEngine;

[System.Serializable]
public class QuestCompleteNoRewards : MonoBehaviour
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
		bool trueValue = true;
		if (!(GameBoard.questCompleteDestroy) && GameBoard.noRewardsPop == trueValue)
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
			// The fade branch sets only alpha and never re-enables the renderer, so once this runs
			// the notice stays hidden.
			renderer.enabled = false;
		}
	}
}
