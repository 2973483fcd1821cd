/*
 * Each frame, shows this circle while the skill label is shown with skillLabelColor 1, and hides
 * it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class RedSkillCircle : MonoBehaviour {
	
	
	public RedSkillCircle()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((GameBoard.showSkillLabel == obj) && (GameBoard.skillLabelColor == 1))
		{
			base.renderer.enabled = true;
		}
		// This test is the exact opposite of the one above, so on every frame exactly one of the
		// two sets the renderer.
		if (((GameBoard.showSkillLabel == false) || (GameBoard.skillLabelColor != 1)))
		{
			base.renderer.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
