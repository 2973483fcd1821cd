// The map's zones, difficulties, saved progress and the prefs buttons.
using UnityEngine;

public static partial class Scenes
{
	static void MapZones()
	{
		Add(typeof(ZoneSelect));
		Add(typeof(MapScale));
		Add(typeof(MapMusic));
		Add(typeof(backgroundFadeZone));

		// The zones: tap areas over the map, locked by levelProgress; their names on the map.
		Add(typeof(Zone1Select));
		Add(typeof(Zone2Select));
		Add(typeof(Zone3Select));
		Add(typeof(Zone4Select));
		Add(typeof(Zone5Select));
		Add(typeof(IpadWoodsText));
		Add(typeof(iPadDesertText));
		Add(typeof(CrystalCavesText));
		Add(typeof(GhostTownTextLocation));
		Add(typeof(iPhoneLocationDeathPeakText));

		// The zone panel: header, difficulties (locked by stars), checks, rewards, play and back.
		Add(typeof(QuestInfoShow));
		Add(typeof(QuestInfoShowDifficulty));
		Add(typeof(QuestHeaderText1));
		Add(typeof(QuestHeaderText2));
		Add(typeof(QuestHeaderText3));
		Add(typeof(QuestHeaderText4));
		Add(typeof(QuestHeaderText5));
		Add(typeof(zoneDifficultyArrow1));
		Add(typeof(zoneDifficultyArrow2));
		Add(typeof(zoneDifficultyArrow3));
		Add(typeof(StandardText));
		Add(typeof(StandardCheck));
		Add(typeof(StandardCheckOff));
		Add(typeof(ChallengeText));
		Add(typeof(ChallengeCheck));
		Add(typeof(ChallengeCheckOff));
		Add(typeof(HeroicText));
		Add(typeof(HeroicCheck));
		Add(typeof(HeroicCheckoff));
		Add(typeof(GreySkull));
		Add(typeof(GreySkull2));
		Add(typeof(QuestRewards1));
		Add(typeof(QuestRewards1Wolf));
		Add(typeof(QuestRewards1Alch));
		Add(typeof(QuestRewards1Summon));
		Add(typeof(QuestRewards2));
		Add(typeof(QuestRewards3));
		Add(typeof(QuestRewardsDone));
		Add(typeof(BossDifficulty));
		Add(typeof(BossStars));
		Add(typeof(BossNoStars));
		Add(typeof(PlayButtonBoss));
		GameObject play = Add(typeof(ZonePlayButton));
		Add(typeof(QuestPlayPressed)).transform.parent = play.transform;
		Add(typeof(ZoneInfoBack));
		Add(typeof(ZoneInfoBackPressed));

		// The saved quests on the map: each zone's flags and stars, placed by its flag location
		// (zone 2 has none). Their scripts only switch them on when due, so they start hidden.
		GameObject zone1 = Add(typeof(Flag1Location)), zone3 = Add(typeof(Flag3Location));
		GameObject zone4 = Add(typeof(Flag4Location)), zone5 = Add(typeof(Flag5Location));
		Flags(zone1, typeof(Level1RedFlag), typeof(Level1YellowFlag), typeof(Level1Star2), typeof(Level1Star3));
		Flags(null, typeof(Level2Flag), typeof(Level2RedFlag), typeof(Level2YellowFlag), typeof(Level2Star2), typeof(Level2Star3));
		Flags(zone3, typeof(Level3Flag), typeof(Level3RedFlag), typeof(Level3YellowFlag), typeof(Level3Star2), typeof(Level3Star3));
		Flags(zone4, typeof(Level4Flag), typeof(Level4RedFlag), typeof(Level4YellowFlag), typeof(Level4Star2), typeof(Level4Star3));
		Flags(zone5, typeof(Level5Flag), typeof(Level5FlagDone));

		// The map's buttons.
		Add(typeof(TutorialButtons));
		Add(typeof(ClearPrefs));
		Add(typeof(DebugPrefs));
		Add(typeof(SceneFadeInOutTitle3));
		WithSprite(Add(typeof(LeaderboardButton)));
		WithSprite(Add(typeof(ZoneToItems)));
	}

	static void Flags(GameObject location, params System.Type[] scripts)
	{
		foreach (System.Type script in scripts)
		{
			GameObject flag = Add(script);
			flag.renderer.enabled = false;
			if (location != null) flag.transform.parent = location.transform;
		}
	}
}
