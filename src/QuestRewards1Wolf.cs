/*
 * Shows this renderer only while zone info is open for zone 2 at difficulty 1 and
 * GameBoard.quest2star1 is still 0, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class QuestRewards1Wolf : MonoBehaviour {
	
	
	public QuestRewards1Wolf()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 2) && (GameBoard.quest2star1 == 0))
		{
			base.renderer.enabled = true;
		}
		else
		{
			base.renderer.enabled = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
