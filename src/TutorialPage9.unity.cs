/*
 * Shows and fades in this object on tutorial page 9, as the other page scripts do, and hides it on
 * other pages. Start is also a coroutine: if page 9 is already current when it runs, it waits 3
 * seconds and then starts GameBoard.GAME_BOARD.TutorialProgress.
 */
using UnityEngine;
using System.Collections;
using Boo.Lang;

[System.Serializable]
public class TutorialPage9 : MonoBehaviour
{
	public float alpha;

	public virtual IEnumerator Start () 
	{
		float alpha = 0;
		Color tempCol = renderer.material.color;
		tempCol.a = alpha;
		renderer.material.color = tempCol;

		// The page is checked only once, at Start, and not again after the delay.
		if (GameBoard.tutorialPage == 9)
		{
			yield return new WaitForSeconds (3);
			// The coroutine runs on this component, so it stops if this object is destroyed or its
			// GameObject is deactivated.
			StartCoroutine (GameBoard.GAME_BOARD.TutorialProgress ());
		}

	}

	public virtual void Update () 
	{
		var on = true;

		if (GameBoard.tutorialPage == 9 && GameBoard.tutorialStart == on)
		{
			renderer.enabled = true;
			alpha = Mathf.MoveTowards(alpha, 1f, 0.05f);
			float a = alpha;
			Color tempCol = renderer.material.color;
			tempCol.a = a;
			renderer.material.color = tempCol;
		}
		if (GameBoard.tutorialPage != 9)
			renderer.enabled = false;
	}
}
