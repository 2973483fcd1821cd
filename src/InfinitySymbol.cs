/*
 * Start makes the material fully transparent. Update then fades it in by 0.2 per frame while the
 * skill label is shown and GameBoard.zoneControl is 8, and fades it out whenever the label is
 * hidden.
 */
using System;
using UnityEngine;

[Serializable]
public class InfinitySymbol : MonoBehaviour
{
	public float alpha;

	public virtual void Start()
	{
		int num = 0;
		Color color = renderer.material.color;
		color.a = num;
		renderer.material.color = color;
	}

	public virtual void Update()
	{
		bool flag = true;
		// When the label is shown but zoneControl is not 8, neither branch runs and alpha stays
		// where it is.
		if (GameBoard.showSkillLabel == flag && GameBoard.zoneControl == 8)
		{
			alpha = Mathf.MoveTowards(alpha, 1f, 0.2f);
			float num = alpha;
			Color color = renderer.material.color;
			color.a = num;
			renderer.material.color = color;
		}
		if (!GameBoard.showSkillLabel)
		{
			alpha = Mathf.MoveTowards(alpha, (float)0, 0.2f);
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
