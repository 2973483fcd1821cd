/*
 * Shows its renderer only while zone info is open and zone 1 is selected; it is rechecked every
 * frame.
 */
using UnityEngine;

[System.Serializable]
public class QuestHeaderText1 : MonoBehaviour
{
	public virtual void Start()
	{
	}

	
	public virtual void Update()
	{
		bool trueValue = true;
		if (ZoneSelect.showZoneInfo == trueValue && ZoneSelect.zoneSelected == 1)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
