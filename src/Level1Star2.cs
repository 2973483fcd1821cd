/*
 * Shown when quest1star2 is 1 and quest1star3 is 0, after a 2 s wait if mapFlag is 6. At mapFlag
 * 10 it shows for 1.5 s and then hides; otherwise it stays hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class Level1Star2 : MonoBehaviour
{
	public virtual System.Collections.IEnumerator Start()
	{
		if (GameBoard.quest1star2 == 1 && GameBoard.quest1star3 == 0)
		{
			if (GameBoard.mapFlag == 6)
			{
				yield return new WaitForSeconds((float)2);
			}
			renderer.enabled = true;
		}
		else if (GameBoard.mapFlag == 10)
		{
			renderer.enabled = true;
			yield return new WaitForSeconds(1.5f);
			renderer.enabled = false;
		}
		else
		{
			renderer.enabled = false;
		}
	}

	public virtual void Update()
	{
	}

	public virtual void Main()
	{
	}
}
