/*
 * Start decides how the sprite appears. At levelProgress 2 it is shown, but for mapFlag 5 or less
 * only after the animation and sound. Otherwise, at mapFlag 2, it shows and fades out from alpha
 * 1; in all other cases it is hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2RedFlag : MonoBehaviour
{
	public AudioClip flagSFX;

	public bool onOff;

	public float alpha;

	public Level2RedFlag()
	{
		alpha = 1f;
	}

	public virtual System.Collections.IEnumerator Start()
	{
		bool flag = true;
		if (GameBoard.levelProgress == 2)
		{
			if (GameBoard.mapFlag <= 5)
			{
				if (GameBoard.mapFlag == 1)
				{
					// mapFlag 1 adds 1.5 s to the 2 s wait below, for 3.5 s in total before the
					// animation; the renderer is enabled only after these waits.
					yield return new WaitForSeconds(1.5f);
				}
				yield return new WaitForSeconds((float)2);
				animation.Play();
				if (GameBoard.audioOn == flag)
				{
					audio.PlayOneShot(flagSFX, 0.8f);
				}
			}
			renderer.enabled = true;
		}
		else if (GameBoard.mapFlag == 2)
		{
			renderer.enabled = true;
			yield return new WaitForSeconds(1.5f);
			onOff = true;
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
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.04f);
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
