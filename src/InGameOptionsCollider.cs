/*
 * Each frame, fades the material alpha by at most 0.3 toward 1 while GameBoard.inGameOptions is
 * set and toward 0 otherwise. The 2D collider switches at once with the flag, so it becomes
 * clickable before the fade-in ends.
 */
using System;
using UnityEngine;

[Serializable]
public class InGameOptionsCollider : MonoBehaviour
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
			collider2D.enabled = true;
		}
		if (!GameBoard.inGameOptions)
		{
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.3f);
			float num2 = alpha;
			Color color2 = renderer.material.color;
			color2.a = num2;
			renderer.material.color = color2;
			collider2D.enabled = false;
		}
	}

	public virtual void Main()
	{
	}
}
