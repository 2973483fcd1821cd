/*
 * Start picks one of four reveals from GameBoard.quest1star1, quest1star3 and mapFlag. Update then
 * runs the fades that Start requests: onOff raises alpha to 1 and onOff2 lowers it to 0, each by
 * 0.04 per frame.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1YellowFlag : MonoBehaviour
{
	public bool onOff;

	public bool onOff2;

	public float alpha;

	public AudioClip flagSFX;

	public virtual System.Collections.IEnumerator Start()
	{
		bool flag = true;
		// mapFlag values 1 and 10 are excluded so that their own branches below handle them. At
		// mapFlag 6 the sprite is already visible, and only the sound waits 2 s.
		if (GameBoard.quest1star1 == 1 && GameBoard.quest1star3 == 0 && GameBoard.mapFlag != 1 && GameBoard.mapFlag != 10)
		{
			renderer.enabled = true;
			if (GameBoard.mapFlag == 6)
			{
				yield return new WaitForSeconds((float)2);
				if (GameBoard.audioOn == flag)
				{
					audio.PlayOneShot(flagSFX, 0.8f);
				}
			}
		}
		else if (GameBoard.mapFlag == 1)
		{
			float num;
			float num2 = num = 0;
			Color color;
			Color color2 = color = renderer.material.color;
			color2.a = num2;
			renderer.material.color = color2;
			renderer.enabled = true;
			yield return new WaitForSeconds(2.5f);
			onOff = true;
			// mapFlag is cleared after the wait, so a later Start no longer takes this branch
			// unless something sets mapFlag back to 1.
			GameBoard.mapFlag = 0;
			if (GameBoard.audioOn == flag)
			{
				audio.PlayOneShot(flagSFX, 0.8f);
			}
		}
		else if (GameBoard.mapFlag == 10)
		{
			renderer.enabled = true;
			// Set to 1 so that the fade-out starts from opaque; otherwise the field starts at 0.
			alpha = 1f;
			yield return new WaitForSeconds(1.5f);
			onOff2 = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}

	public virtual void Update()
	{
		bool flag = true;
		if (onOff == flag)
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.04f);
			float num = alpha;
			Color color = renderer.material.color;
			color.a = num;
			renderer.material.color = color;
		}
		if (onOff2 == flag)
		{
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.04f);
			float num2 = alpha;
			Color color2 = renderer.material.color;
			color2.a = num2;
			renderer.material.color = color2;
		}
	}

	public virtual void Main()
	{
	}
}
