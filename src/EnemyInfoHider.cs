/*
 * Starts with its material alpha at 0, then each frame steps alpha by 0.5 toward 1 while
 * GameBoard.enemyInfoShow is true and toward 0 otherwise, so a fade takes two frames. Clicking it
 * hides the info and sets enemyArrowClear.
 */
using System;
using UnityEngine;

[Serializable]
public class EnemyInfoHider : MonoBehaviour
{
	public float alpha;

	public void Start ()
	{
		Color color = this.renderer.material.color;
		color.a = 0;
		this.renderer.material.color = color;
	}

	
	// Update is called once per frame
	public void Update ()
	{
		if (GameBoard.enemyInfoShow == true)
		{
			this.alpha = Mathf.MoveTowards(this.alpha, 1f, 0.5f);
			Color color = this.renderer.material.color;
			color.a = this.alpha;
			this.renderer.material.color = color;
		}
		
		if (!GameBoard.enemyInfoShow)
		{
			this.alpha = Mathf.MoveTowards(this.alpha, 0f, 0.5f);
			Color renderer1 = this.renderer.material.color;
			renderer1.a = this.alpha;
			this.renderer.material.color = renderer1;
		}
		}
		
		public void OnMouseDown ()
		{
			GameBoard.enemyArrowClear = true;
			GameBoard.enemyInfoShow = false;
		}
}
