/*
 * Shows this object and fades its material in while tutorial page 4 is current and the tutorial
 * has started. On any other page the renderer is disabled every frame.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class TutorialPage4 : MonoBehaviour
{
	public float alpha;

	public virtual void Start () 
	{
		float alpha = 0;
		Color tempCol = renderer.material.color;
		tempCol.a = alpha;
		renderer.material.color = tempCol;
	}

	public virtual void Update () 
	{
		var on = true;

		if (GameBoard.tutorialPage == 4 && GameBoard.tutorialStart == on)
		{
			// The renderer is enabled before the fade so the first fade frame is drawn.
			renderer.enabled = true;
			// The step is per frame rather than per second, so the fade runs faster at higher
			// frame rates.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			float a = alpha;
			Color tempCol = renderer.material.color;
			tempCol.a = a;
			renderer.material.color = tempCol;
		}
		if (GameBoard.tutorialPage != 4)
			renderer.enabled = false;
	}
}
