/*
 * Start decides how the sprite appears. At levelProgress 1, it shows and plays its animation and
 * sound after 2 s. Otherwise, at mapFlag 1, it shows and then fades out. In all other cases it
 * stays hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1RedFlag : MonoBehaviour
{
	public AudioClip flagSFX;

	public bool onOff;

	public float alpha;

	public Level1RedFlag()
	{
		alpha = 1f;
	}

	public virtual System.Collections.IEnumerator Start()
	{
		bool flag = true;
		if (GameBoard.levelProgress == 1)
		{
			yield return new WaitForSeconds((float)2);
			animation.Play();
			renderer.enabled = true;
			if (GameBoard.audioOn == flag)
			{
				audio.PlayOneShot(flagSFX, 0.8f);
			}
		}
		else if (GameBoard.mapFlag == 1)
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
			// alpha starts at 1 from the constructor, so at 0.04 per frame the fade-out reaches 0
			// in 25 frames.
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
