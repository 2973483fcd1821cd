/*
 * Shows this renderer only while zone info is open for zone 4 at difficulty 1 and
 * GameBoard.quest4star1 is still 0, rechecked every frame.
 */
using UnityEngine;

[System.Serializable]
public class QuestRewards1Summon : MonoBehaviour {
	
	
	public QuestRewards1Summon()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		if ((ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 4) && (GameBoard.quest4star1 == 0))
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
