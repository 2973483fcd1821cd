/*
 * Shows the renderer only while zone info is displayed for zone 1 at difficulty 1 and
 * GameBoard.quest1star1 is still 0.
 */
using UnityEngine;

[System.Serializable]
public class QuestRewards1 : MonoBehaviour
{
    public void Start()
    {  
    }

    public void Update()
    {
    	bool on = true;

    	if (ZoneSelect.showZoneInfo == on && ZoneSelect.zoneDifficulty == 1 && ZoneSelect.zoneSelected == 1 && GameBoard.quest1star1 == 0)
    		renderer.enabled = true;
    	else
    		renderer.enabled = false;
    }
}
