/*
 * Each frame, shows this renderer while zone info is open at difficulty 2 and the selected zone's
 * star-2 flag is still 0, and hides it otherwise.
 */
using UnityEngine;

[System.Serializable]
public class QuestRewards2 : MonoBehaviour {
	
	
	public QuestRewards2()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		// Each clause pairs one zone number from 1 to 4 with its own questNstar2 flag, so a
		// zoneSelected outside 1 to 4 always hides the renderer.
		if ((ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 1) && (GameBoard.quest1star2 == 0) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 2) && (GameBoard.quest2star2 == 0) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 3) && (GameBoard.quest3star2 == 0) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 4) && (GameBoard.quest4star2 == 0))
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
