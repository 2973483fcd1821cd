/*
 * Each frame, shows this marker and sets GameBoard.noRewards while zone info is open and the quest
 * flag for the selected zone and difficulty equals 1. Otherwise it hides the marker and clears
 * noRewards. The reward scripts show on the same flag being 0, so a flag holding any value other
 * than 0 or 1 shows neither.
 */
using UnityEngine;

[System.Serializable]
public class QuestRewardsDone : MonoBehaviour {
	
	
	public QuestRewardsDone()
	{
	}
	
	public virtual void Start()
	{
	}
	
	
	
	public virtual void Update()
	{
		bool obj = (1 != 0);
		// The twelve clauses cover zones 1 to 4 at difficulties 1 to 3, and each one reads its own
		// flag. For example, difficulty 2 with zone 3 passes only when quest3star2 is 1.
		if ((ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 1) && (GameBoard.quest1star1 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 2) && (GameBoard.quest2star1 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 3) && (GameBoard.quest3star1 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 1) && (ZoneSelect.zoneSelected == 4) && (GameBoard.quest4star1 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 1) && (GameBoard.quest1star2 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 2) && (GameBoard.quest2star2 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 3) && (GameBoard.quest3star2 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 2) && (ZoneSelect.zoneSelected == 4) && (GameBoard.quest4star2 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 3) && (ZoneSelect.zoneSelected == 1) && (GameBoard.quest1star3 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 3) && (ZoneSelect.zoneSelected == 2) && (GameBoard.quest2star3 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 3) && (ZoneSelect.zoneSelected == 3) && (GameBoard.quest3star3 == 1) || (ZoneSelect.showZoneInfo == obj) && (ZoneSelect.zoneDifficulty == 3) && (ZoneSelect.zoneSelected == 4) && (GameBoard.quest4star3 == 1))
		{
			base.renderer.enabled = true;
			// noRewards is written on every frame in both branches, so after this Update it always
			// matches the condition above.
			GameBoard.noRewards = true;
		}
		else
		{
			base.renderer.enabled = false;
			GameBoard.noRewards = false;
		}
	}
	
	public virtual void Main()
	{
	}

}
