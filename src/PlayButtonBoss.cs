/*
 * Shows its renderer only while zone info is open for zone 5 and GameBoard.totalStars is 9 or
 * less; otherwise it is hidden.
 */
using UnityEngine;

[System.Serializable]
public class PlayButtonBoss : MonoBehaviour
{
	public virtual void Start()
	{
	}

	public virtual void Update()
	{
		bool trueValue = true;
		if (ZoneSelect.showZoneInfo == trueValue && ZoneSelect.zoneSelected == 5 && GameBoard.totalStars <= 9)
		{
			renderer.enabled = true;
		}
		else
		{
			renderer.enabled = false;
		}
	}
}
