/*
 * Shown at once when quest2star3 is 1 and mapFlag is not 11. At mapFlag 11 it starts transparent,
 * then after 2.5 s fades in by 0.04 per frame, resets GameBoard.mapFlag to 0 and plays its sound.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2Star3 : MonoBehaviour
{
	public AudioClip flagSFX;

	public bool onOff;

	public float alpha;

	public virtual System.Collections.IEnumerator Start()
	{
		bool flag = true;
		if (GameBoard.quest2star3 == 1 && GameBoard.mapFlag != 11)
		{
			renderer.enabled = true;
		}
		else if (GameBoard.mapFlag == 11)
		{
			// The material alpha is zeroed before the renderer is enabled, so the sprite stays
			// invisible during the 2.5 s wait; the alpha field starts at 0 for the fade.
			float num;
			float num2 = num = 0;
			Color color;
			Color color2 = color = renderer.material.color;
			color2.a = num2;
			renderer.material.color = color2;
			renderer.enabled = true;
			yield return new WaitForSeconds(2.5f);
			onOff = true;
			GameBoard.mapFlag = 0;
			if (GameBoard.audioOn == flag)
			{
				audio.PlayOneShot(flagSFX, 0.8f);
			}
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
	}

	public virtual void Main()
	{
	}
}
