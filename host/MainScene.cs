// The "MainScene": the battle. The board with its cells (host/Cells.cs), the level-start banners,
// the fade, music and backgrounds, the health and info panels, the skill panel and the in-game
// menu. GameBoard reads the statics the map leaves (DoneButton's *Selected heroes, zoneControl,
// enemyBoost) and the saved TutorialComplete.
using UnityEngine;

public static partial class Scenes
{
	/// <summary>
	/// Builds the battle scene by putting each script on its own object (or several on one), then
	/// passing the GameBoard to the part builders in the other MainScene files. Build calls Fill
	/// afterwards, which leaves fields already set here alone and gives only the unset ones
	/// placeholders.
	/// </summary>
	static void MainScene()
	{
		// The board has to exist first, since the lines below and every part builder write into
		// its fields.
		GameBoard board = Add(typeof(GameBoard)).GetComponent<GameBoard>();
		board.cellWidth = 130;
		board.cellHeight = 75;
		// webFull must be set here, before EnemiesPart runs at the end, because that call adds a
		// collider to this same object.
		board.webFull = Prefab("webFull", typeof(WebClear), typeof(NetDestroy));
		board.spikeTrap = Prefab("spikeTrap", typeof(Trap));
		board.enemiesApproaching = Prefab("enemiesApproaching", typeof(EnemiesApproaching));
		board.enemiesApproaching2 = Prefab("enemiesApproaching2", typeof(EnemiesApproaching));
		board.enemiesApproaching3 = Prefab("enemiesApproaching3", typeof(EnemiesApproaching));
		// Cells fills the factory's GameCell fields by reflection from the cells data, so the
		// factory component is created and handed in first.
		Cells(Add(typeof(CellFactory)).GetComponent<CellFactory>());
		Add(typeof(SceneFadeInOut));
		Add(typeof(GameMusic));
		Add(typeof(Level1));
		// From here each Level shares its object with a scale script; Level1 and Level5 stand
		// alone.
		Add(typeof(Level2), typeof(ForestScale));
		Add(typeof(Level3), typeof(DesertScale));
		Add(typeof(Level4), typeof(DeathMountainScale));
		Add(typeof(Level5));
		Add(typeof(Level6), typeof(IceScale));
		Add(typeof(Level7), typeof(CaveScale));
		Add(typeof(Level8), typeof(TownScale));
		Add(typeof(Level9), typeof(BossZoneScale));
		Add(typeof(Level10), typeof(ArenaScale));
		Add(typeof(BackgroundFade));
		Add(typeof(BackgroundFade2));
		Add(typeof(HealthBars));
		Add(typeof(PlayerInfoHider), typeof(StatBoxPosition));
		Add(typeof(PlayerInfoHiderFaded));
		Add(typeof(PlayerAtkText));
		Add(typeof(PlayerHealthText));
		Add(typeof(EnemyAttackText));
		Add(typeof(EnemyHealthText));
		Add(typeof(EnemyIcon));
		Add(typeof(HeroIcon));
		Add(typeof(EnemyInfoHider));
		Add(typeof(EnemyInfoHiderFaded));
		Add(typeof(EnemiesRemainingText));
		Add(typeof(EnemiesRemainingHider));
		Add(typeof(EnemiesRemainingHider2));
		Add(typeof(InfinitySymbol));
		Add(typeof(ProgressArrow));
		Add(typeof(ProgressBarDie));
		Add(typeof(StartingPositionsText));
		Add(typeof(SwapLogic));
		Add(typeof(SkillLabel));
		Add(typeof(SkillInfoText));
		Add(typeof(SkillBorder));
		Add(typeof(SKillAura));
		Add(typeof(RedSkillCircle));
		Add(typeof(BlueSkillCircle));
		Add(typeof(BladeSpikes));
		Add(typeof(FireWall));
		Add(typeof(ForceKick));
		Add(typeof(SongOfLife));
		Add(typeof(ChargeShot));
		Add(typeof(HealthPotions));
		Add(typeof(TripleBite));
		Add(typeof(SummonDragon));
		Add(typeof(InGameMenuButton), typeof(MenuButtonLocation));
		Add(typeof(InGameOptions));
		Add(typeof(InGameOptionsCollider));
		Add(typeof(InGameBackButton));
		Add(typeof(inGameBackPressed));
		Add(typeof(InGameQuit));
		Add(typeof(InGameRetry));
		Add(typeof(PausePressed));
		Add(typeof(QuitPressed));
		Add(typeof(RetryPressed));
		// The parts come last because they fill board fields, and EnemiesPart reads board.webFull
		// from above.
		TutorialPart(board);
		SkillsPart(board);
		EnemiesPart(board);
		EndlessPart(board);
		LevelEndPart(board);
	}
}
