/*
 * Shows and fades in this object while the tutorial has started and the page is 1, and hides it on
 * every other page. The fade level lives in the alpha field and keeps its value when the page is
 * left, so returning to page 1 shows the object at the alpha it had already reached.
 */
using UnityEngine;
using Boo.Lang;

[System.Serializable]
public class TutorialPage1 : MonoBehaviour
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

		if (GameBoard.tutorialPage == 1 && GameBoard.tutorialStart == on)
		{
			// Re-enabled each frame because leaving the page disables it.
			renderer.enabled = true;
			// Example: alpha 0.9 becomes 0.95, then 1, and stays at 1 after that.
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			float a = alpha;
			Color tempCol = renderer.material.color;
			tempCol.a = a;
			renderer.material.color = tempCol;
		}
		if (GameBoard.tutorialPage != 1)
			renderer.enabled = false;

	}
}
