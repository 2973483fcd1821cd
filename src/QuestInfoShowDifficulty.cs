/*
 * Visible while zone info is open for any zone other than 5; it is hidden otherwise and rechecked
 * every frame.
 */
using UnityEngine;

[System.Serializable]
public class QuestInfoShowDifficulty : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool trueValue = true;
		if (ZoneSelect.showZoneInfo == trueValue && ZoneSelect.zoneSelected != 5)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
