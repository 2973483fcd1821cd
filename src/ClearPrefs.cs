/*
 * Clicking this object resets saved progress in PlayerPrefs to zero. This covers level progress,
 * three star flags for each of four quests, the four boost levels, the four unlock flags, and the
 * boss, endless and tutorial markers.
 */
using UnityEngine;

[System.Serializable]
public class ClearPrefs : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
	
	}
	
	/// <summary>
	/// Keys are overwritten with 0 rather than deleted, so they still exist afterwards, and any key
	/// not listed here keeps its value.
	/// </summary>
	public void OnMouseDown () {
		PlayerPrefs.SetInt("LevelProgress", 0);
		PlayerPrefs.SetInt("Quest1Star1", 0);
	    PlayerPrefs.SetInt("Quest1Star2", 0);
		PlayerPrefs.SetInt("Quest1Star3", 0);
	    PlayerPrefs.SetInt("Quest2Star1", 0);
		PlayerPrefs.SetInt("Quest2Star2", 0);
		PlayerPrefs.SetInt("Quest2Star3", 0);
		PlayerPrefs.SetInt("Quest3Star1", 0);
		PlayerPrefs.SetInt("Quest3Star2", 0);
   		PlayerPrefs.SetInt("Quest3Star3", 0);
		PlayerPrefs.SetInt("Quest4Star1", 0);
		PlayerPrefs.SetInt("Quest4Star2", 0);
		PlayerPrefs.SetInt("Quest4Star3", 0);

	    PlayerPrefs.SetInt("AttackBoost", 0);
	    PlayerPrefs.SetInt("HealthBoost", 0);
		PlayerPrefs.SetInt("SkillBoost", 0);
		PlayerPrefs.SetInt("HealBoost", 0);

		PlayerPrefs.SetInt("ArcherUnlocked", 0);
	    PlayerPrefs.SetInt("AlchemistUnlocked", 0);
		PlayerPrefs.SetInt("WerewolfUnlocked", 0);
		PlayerPrefs.SetInt("SummonerUnlocked", 0);

		PlayerPrefs.SetInt("BossDefeated", 0);
		PlayerPrefs.SetInt("EndlessKilled", 0);
	    PlayerPrefs.SetInt("EndlessFlag", 0);
	    PlayerPrefs.SetInt("TutorialComplete", 0);
	}
}
