/*
 * Reveals the second star of a quest result. Start hides it, waits 1.5 seconds, and fades it in
 * with a sound if the current zone's star2 flag is 1. Only zoneControl values 1, 3, 5 and 7 are
 * checked, mapped in turn to the quest1 to quest4 flags. While questCompleteDestroy is set, alpha
 * is held at 0.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class Quest2StarFade : MonoBehaviour
{
	public float alpha;
	public bool onOff;
	public AudioClip starSFX;
	
	public virtual IEnumerator Start()
	{
		bool trueValue = true;
		int zeroCopy;
		int zero = zeroCopy = 0;
		Color colorCopy;
		Color color = colorCopy = renderer.material.color;
		float alphaSet;
		color.a = alphaSet = zero;
		Color colorSet;
		renderer.material.color = colorSet = color;
		yield return new WaitForSeconds((float) 1.5f);
		// && binds tighter than ||, so each zone pairs with its own flag; for example, zoneControl
		// 5 with quest3star2 == 1 shows the star.
		if (GameBoard.zoneControl == 1 && GameBoard.quest1star2 == 1 || GameBoard.zoneControl == 3 && 
					GameBoard.quest2star2 == 1 || GameBoard.zoneControl == 5 && 
					GameBoard.quest3star2 == 1 || GameBoard.zoneControl == 7 && GameBoard.quest4star2 == 1)
		{
			onOff = true;
			// The sound plays 0.1 seconds after the fade starts, and only when GameBoard.audioOn
			// is set.
			yield return new WaitForSeconds(0.1f);
			if (GameBoard.audioOn == trueValue)
			{
				audio.PlayOneShot(starSFX, 0.5f);
			}
		}
	}
	
	public virtual void Update()
	{
		bool trueValue = true;
		if (onOff == trueValue)
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.02f);
			float newAlpha;
			newAlpha = alpha;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = newAlpha;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
		// Runs after the fade in the same frame, so it overrides the fade. The alpha field keeps
		// climbing, though, so the star reappears at that level if the flag clears.
		if (GameBoard.questCompleteDestroy == trueValue)
		{
			int zero = 0;
			Color color = renderer.material.color;
			float alphaSet;
			color.a = alphaSet = zero;
			Color colorSet;
			renderer.material.color = colorSet = color;
		}
	}
}
