/*
 * In Start, shows the sprite once GameBoard.levelProgress is 2 or more; otherwise the renderer is
 * left as set in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Level2Flag : MonoBehaviour
{
	public virtual void Start()
	{
		if (GameBoard.levelProgress >= 2)
		{
			renderer.enabled = true;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
