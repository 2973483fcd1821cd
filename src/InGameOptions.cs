/*
 * Each frame, moves the material alpha by at most 0.3 toward 1 while GameBoard.inGameOptions is
 * set and toward 0 otherwise, so a fade-in from 0 takes four frames: 0.3, 0.6, 0.9, 1.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameOptions : MonoBehaviour
{
	public float alpha;

	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool flag = true;
		if (GameBoard.inGameOptions == flag)
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.3f);
			float num = alpha;
			Color color = renderer.material.color;
			color.a = num;
			renderer.material.color = color;
		}
		if (!GameBoard.inGameOptions)
		{
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.3f);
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
