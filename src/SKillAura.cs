/*
 * Each frame, shows this aura only while GameBoard.showSkillLabel is true.
 */
using UnityEngine;

[System.Serializable]
public class SKillAura : MonoBehaviour {
	
	
	public SKillAura()
	{
	}
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if (GameBoard.showSkillLabel == obj)
		{
			base.renderer.enabled = true;
		}
		if ((GameBoard.showSkillLabel == false))
		{
			base.renderer.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
