/*
 * Shows the sprite when GameBoard.zoneControl becomes 9 and hides it at 10. control and control2
 * let each switch run once, until the other switch fires; any other zone value leaves the sprite
 * unchanged.
 */
using System;
using UnityEngine;

[Serializable]
public class Level10 : MonoBehaviour
{
	public bool control;

	public bool control2;

	public virtual void Awake()
	{
		if (GameBoard.zoneControl == 9)
		{
			renderer.enabled = true;
		}
	}

	public virtual void Update()
	{
		if (GameBoard.zoneControl == 10 && !control2)
		{
			changeOff();
		}
		if (GameBoard.zoneControl == 9 && !control)
		{
			change();
		}
	}

	public virtual void change()
	{
		renderer.enabled = true;
		control = true;
		control2 = false;
	}

	public virtual void changeOff()
	{
		renderer.enabled = false;
		control2 = true;
		control = false;
	}

	public virtual void Main()
	{
	}
}
