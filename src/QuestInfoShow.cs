/*
 * Mirrors ZoneSelect.showZoneInfo onto its renderer every frame, so it is visible exactly while
 * zone info is open.
 */
using UnityEngine;

[System.Serializable]
public class QuestInfoShow : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool trueValue = true;
		if (ZoneSelect.showZoneInfo == trueValue)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
