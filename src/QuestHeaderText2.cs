/*
 * Shows its renderer only while zone info is open and zone 2 is selected; it is rechecked every
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class QuestHeaderText2 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool trueValue = true;
		if (ZoneSelect.showZoneInfo == trueValue && ZoneSelect.zoneSelected == 2)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
