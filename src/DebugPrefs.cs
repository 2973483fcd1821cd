/*
 * Clicking this object writes a test save into PlayerPrefs: level progress 5, most quest stars
 * set, boosts at or near 3, all four characters unlocked, and the tutorial and endless flags on.
 */
using UnityEngine;

[System.Serializable]
public class DebugPrefs : MonoBehaviour {

	public void Start () {
	
	}

	public void Update () {
	
	}
	
	/// <summary>
	/// Quest4Star3 stays 0 and SkillBoost is 2, unlike their neighbours. BossDefeated and
	/// EndlessKilled are not written, so they keep their previous values.
	/// </summary>
	public void OnMouseDown () {
		PlayerPrefs.SetInt("LevelProgress", 5);
		PlayerPrefs.SetInt("Quest1Star1", 1);
	    PlayerPrefs.SetInt("Quest1Star2", 1);
		PlayerPrefs.SetInt("Quest1Star3", 1);
	    PlayerPrefs.SetInt("Quest2Star1", 1);
		PlayerPrefs.SetInt("Quest2Star2", 1);
		PlayerPrefs.SetInt("Quest2Star3", 1);
		PlayerPrefs.SetInt("Quest3Star1", 1);
		PlayerPrefs.SetInt("Quest3Star2", 1);
   		PlayerPrefs.SetInt("Quest3Star3", 1);
		PlayerPrefs.SetInt("Quest4Star1", 1);
		PlayerPrefs.SetInt("Quest4Star2", 1);
		PlayerPrefs.SetInt("Quest4Star3", 0);

	    PlayerPrefs.SetInt("AttackBoost", 3);
	    PlayerPrefs.SetInt("HealthBoost", 3);
		PlayerPrefs.SetInt("SkillBoost", 2);
		PlayerPrefs.SetInt("HealBoost", 3);

		PlayerPrefs.SetInt("ArcherUnlocked", 1);
	    PlayerPrefs.SetInt("AlchemistUnlocked", 1);
		PlayerPrefs.SetInt("WerewolfUnlocked", 1);
		PlayerPrefs.SetInt("SummonerUnlocked", 1);

	    PlayerPrefs.SetInt("TutorialComplete", 1);
	    PlayerPrefs.SetInt("EndlessFlag", 1);
	}
}
