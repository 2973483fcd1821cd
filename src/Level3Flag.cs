/*
 * In Start, shows the sprite once GameBoard.levelProgress is 3 or more; otherwise the renderer is
 * left as set in the scene.
 */
using System;
using UnityEngine;

[Serializable]
public class Level3Flag : MonoBehaviour
{
	public virtual void Start()
	{
		if (GameBoard.levelProgress >= 3)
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
