/*
 * Holds the board grid and most of the game's shared state as public static fields that any script
 * can reach, and runs the opening of a level. Awake stores the instance in GAME_BOARD and fills
 * boardState with empty cells. It then either calls Spawner for cells 12 to 15 or, during the
 * tutorial, places four fixed heroes there. Start applies the stored upgrade tiers to hero stats,
 * waits through timed intro steps, and then either starts Spawn and enables input or runs the
 * tutorial guide. TutorialStart moves from the tutorial into normal play. Update recomputes
 * enemiesLeft every frame, caps HP and starts gameOver when a hero in the party falls.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public partial class GameBoard : MonoBehaviour {
	
	/// <summary>
	/// Awake assigns this on every board that wakes, so if two boards exist the last one to run
	/// Awake is the one stored here.
	/// </summary>
	static public GameBoard GAME_BOARD;
	
	[System.NonSerialized]
	static public GameCell[] boardState;
	
	public CellFactory cellsFactory;
	
	/// <summary>
	/// These are serialized instance fields, so values set on the component in the inspector
	/// replace the 5 and 3 written here.
	/// </summary>
	public int ROWS = 5;
	public int COLUMNS = 3;
	
	public float cellWidth;
	public float cellHeight;
	
	private GameCell swordsman;
	private GameCell monk;
	private GameCell bard;
	private GameCell archer;
	
	/// <summary>
	/// Set in Awake to one more than ROWS * COLUMNS, and used there as the loop bound and the array
	/// length.
	/// </summary>
	private int totalCells;
	
	static public bool swapping;
	static public int swapIndex1;
	static public int swapIndex2;
	
	static public bool enemyAttackTime;
	static public int enemiesKilled;
	static public int turns;
	public int tutorialOnCheck;
	static public bool tutorialHide;
	static public int enemiesLeft;
	static public bool mapShow;
	
	static public int enemyGroup = 1;
	static public int regularHeal = 15;
	
	/// <summary>
	/// Stays false until the intro in Start, or TutorialStart, finishes; both set it true as one of
	/// their last steps.
	/// </summary>
	static public bool canMove;
	
	static public bool arrowWipe;
	
	static public int zoneControl;
	
	public GameObject flameEffect;
	public GameObject enemyDeath;
	public GameObject archerAttackAnim;
	public GameObject bardAttackAnim;
	public GameObject alchemistAttackAnim;
	public GameObject mageAttackAnim;
	public GameObject summonerAttackAnim;
	public GameObject arrowVolley;
	public GameObject arrowImpact2;
	
	static public bool playerDead;
	static public bool musicChange;
	static public bool musicStop;
	static public bool retryGame;
	static public bool heroTapped;
	static public bool inGameOptions;
	
	static public bool charUnlocked;
	static public int charUnlockedInt;
	
	static public bool questCompleteDestroy;
	
	static public bool noRewards;
	static public bool noRewardsPop;
	
	static public bool endlessMode;
	static public int endlessWave;
	static public int endlessKilled;
	static public int bestEndlessKilled;
	static public bool bestNew;
	
	public GameObject goldCoinIcon;
	public GameObject goldCoinIcon2;
	public GameObject goldCoinIcon3;
	static public int mapFlag;
	
	static public bool creditsSong;
	
	public GameObject gameOverText;
	public GameObject gameOverButton;
	public GameObject gameOverDiamonds;
	public GameObject gameOverEnemies;
	public GameObject gameOverLevels;
	public GameObject gameOverResults;
	public GameObject enemiesApproaching;
	public GameObject enemiesApproaching2;
	public GameObject enemiesApproaching3;
	
	public GameObject swordsmanIdle;
	public GameObject bardIdle;
	public GameObject monkIdle;
	public GameObject archerIdle;
	public GameObject redBats;
	public GameObject redBats2;
	
	static public bool musicFadeIn;
	static public bool musicFadeOut;
	
	public GameObject levelCompletedText;
	public GameObject upgradeScreen;
	
	static public int enemyBoost;
	
	public GameObject dust;
	public GameObject dust2;
	
	public AudioClip enemyKilledSFX;
	public AudioClip playersDeadSFX;
	public AudioClip bardAttackSFX;
	public AudioClip archerAttackSFX;
	public AudioClip bardHealSFX;
	public AudioClip swapSFX;
	public AudioClip levelCompleteSFX;
	public GameObject healEffect;
	public GameObject arrowImpact;
	public GameObject bladeSpin;
	public GameObject bladeSpin2;
	public AudioClip upgradeBuySFX;
	public AudioClip coinsSFX;
	public AudioClip upgradeSFX;
	
	public GameObject howToPlay;
	
	static public int quest1star1;
	static public int quest1star2;
	static public int quest1star3;
	static public int quest2star1;
	static public int quest2star2;
	static public int quest2star3;
	static public int quest3star1;
	static public int quest3star2;
	static public int quest3star3;
	static public int quest4star1;
	static public int quest4star2;
	static public int quest4star3;
	
	static public int totalStars;
	static public int starsRemaining;
	
	/// <summary>
	/// The four tiers are read only in Start, which acts on the values 1, 2 and 3; any other value,
	/// 0 included, changes no stat.
	/// </summary>
	static public int criticalStrikeBoost;
	static public int attackBoost;
	static public int healthBoost;
	static public int healBoost;
	
	static public int bardHealTurns;
	
	static public bool swordsmanSkill;
	static public bool monkSkill;
	static public bool bardSkill;
	static public bool archerSkill;
	static public bool mageSkill;
	static public bool alchemistSkill;
	static public bool werewolfSkill;
	static public bool summonerSkill;
	
	static public bool bardShootAnim;
	static public bool bardSkillAnim;
	
	static public bool monkShootAnim;
	static public bool monkSkillAnim;
	
	static public bool mageShootAnim;
	static public bool mageSkillAnim;
	
	static public bool alchemistShootAnim;
	static public bool werewolfShootAnim;
	static public bool summonerShootAnim;
	
	static public bool alchemistSkillAnim;
	static public bool werewolfSkillAnim;
	static public bool summonerSkillAnim;
	
	static public bool archerShootAnim;
	
	static public bool swordsmanShootAnim;
	static public bool swordsmanSkillAnim;
	static public bool archerSkillAnim;
	
	static public bool monkWalkAnim;
	static public bool alchemistWalkAnim;
	static public bool swordsmanWalkAnim;
	static public bool bardWalkAnim;
	static public bool archerWalkAnim;
	static public bool mageWalkAnim;
	static public bool werewolfWalkAnim;
	static public bool summonerWalkAnim;
	
	/// <summary>
	/// Starts true and is set false by Start partway through the intro, in both the normal and the
	/// tutorial branch.
	/// </summary>
	static public bool introWalkAnim = true;
	
	static public int mushroomDamage = 5;
	static public int higharcherDamage = 15;
	static public int turtleDamage = 10;
	static public int knightDamage = 20;
	
	static public int enemyHeal = 5;
	static public int skillReserve = 4;
	
	static public int skillLabelColor = 2;
	
	static public bool char13attacked;
	static public bool char14attacked;
	
	static public bool freeSwap;
	
	/// <summary>
	/// In Update's game-over check these flags stand for: 1 swordsman, 2 mage, 3 monk, 4 bard, 5
	/// archer, 6 werewolf, 7 alchemist and 8 summoner. A hero counts toward game over only while
	/// its flag is true.
	/// </summary>
	static public bool selectedChar1;
	static public bool selectedChar2;
	static public bool selectedChar3;
	static public bool selectedChar4;
	static public bool selectedChar5;
	static public bool selectedChar6;
	static public bool selectedChar7;
	static public bool selectedChar8;
	
	static public bool showSkillLabel;
	static public int totalEnemiesKilled;
	
	static public int backgroundFade;
	
	static public bool alchemistEnabled;
	
	static public bool destroyShop;
	static public bool swordsmanStun;
	
	public GameObject impactAnim;
	public GameObject knifeAttack;
	public GameObject spikeTrap;
	public AudioClip trapSFX;
	public GameObject quakeEffect;
	public GameObject stunEffect;
	public GameObject knifeImpact;
	public GameObject meteorImpact;
	public GameObject meteor;
	
	public AudioClip playerHurtSFX;
	
	public GameObject howToPlayLabel;
	
	public GameObject youWin;
	public GameObject mapObject;
	
	static public int enemyHP;
	static public int enemyAtk;
	static public bool enemyArrowClear;
	static public bool enemyInfoShow;
	
	static public int enemyIndexClear = -1;
	
	public AudioClip batsSFX;
	public AudioClip quakeSFX;
	public AudioClip lowHPSFX;
	public AudioClip meteorSFX;
	public AudioClip shieldSFX;
	public AudioClip knifeSFX;
	public AudioClip werewolfSFX;
	public AudioClip menuSelectSFX;
	public AudioClip cuccooSFX;
	
	static public bool clearIndicators;
	
	static public int totalEnemies = 5;
	static public int currentEnemies = 3;
	
	/// <summary>
	/// Default kill target. Start raises it to 999 in zone 8 and in endless mode, and Update
	/// subtracts levelKilled from it to get enemiesLeft.
	/// </summary>
	static public int levelEnemies = 25;
	
	static public int levelProgress = 1;
	
	static public bool tutorialAcceptTap = true;
	
	public AudioClip mapSong;
	
	public GameObject snakeAttack;
	public GameObject greenNotes;
	public GameObject flameSmall;
	public GameObject alchPotionHeal;
	
	/// <summary>
	/// Awake clears this when PlayerPrefs holds TutorialComplete equal to 1, and TutorialStart
	/// writes that value. Once the tutorial is finished, later scene loads skip it.
	/// </summary>
	static public bool tutorialOn = true;
	
	static public bool playerInfoShow;
	static public int playerCharHP;
	static public int playerCharATK;
	
	static public bool monkDamaged;
	static public bool bardDamaged;
	static public bool swordsmanDamaged;
	static public bool archerDamaged;
	static public bool mageDamaged;
	static public bool alchemistDamaged;
	static public bool werewolfDamaged;
	static public bool summonerDamaged;
	
	static public int levelKilled;
	static public int levelsCompleted;
	
	static public bool tutorialUIShow = true;
	static public int tutorialPage = -3;
	static public bool tutorialPageTap;
	static public bool shopUI;
	static public bool tutorialStart;
	
	public GameObject kickImpact;
	public GameObject redArrow;
	public GameObject webFull;

	static public bool stunable;
	static public bool trapClear;
	static public bool clearStuns;
	
	static public int backgroundFade2;
	
	static public bool monkGreen;
	static public bool swordsmanGreen;
	static public bool archerGreen;
	static public bool bardGreen;
	static public bool mageGreen;
	static public bool alchemistGreen;
	static public bool werewolfGreen;
	static public bool summonerGreen;
	
	static public int mageFireTurns;
	static public int mageFireIndex;
	
	static public bool showPouch;
	static public bool showHealth;
	
	static public bool webActive;
	static public int webIndex;
	static public bool webCheck;
	
	static public bool characterColliders = true;
	static public bool audioOn = true;
	static public bool musicOn = true;
	
	/// <summary>
	/// Each current HP is capped by its matching max field in Update. A health upgrade in Start
	/// raises the max and sets the current value equal to it.
	/// </summary>
	static public float swordsmanHP = 160;
	static public float maxSwordsmanHP = 160;
	
	static public float monkHP = 280;
	static public float maxMonkHP = 280;
	
	static public float bardHP = 100;
	static public float maxBardHP = 100;
	
	static public float archerHP = 140;
	static public float maxArcherHP = 140;
	
	static public float mageHP = 100;
	static public float maxMageHP = 100;
	
	static public float alchemistHP = 160;
	static public float maxAlchemistHP = 160;
	
	static public float werewolfHP = 180;
	static public float maxWerewolfHP = 180;
	
	static public float summonerHP = 100;
	static public float maxSummonerHP = 100;
	
	/// <summary>
	/// Base attack values. Start adds 3, 5 or 7 to every hero's value by attack tier, so the
	/// swordsman's 25 becomes 32 at tier 3.
	/// </summary>
	static public int swordsmanDamage = 25;
	static public int swordsmanSkillDamage = 10;
	
	static public int monkDamage = 30;
	static public int monkSkillDamage = 40;
	
	static public int bardDamage = 10;
	static public int bardHeal = 15;
	
	/// <summary>
	/// The static initializer runs once, in declaration order, while bardHeal is still 15, giving
	/// "Heals allies 45 HP over 3 turns.". The healBoost change to bardHeal in Start does not
	/// rebuild this text.
	/// </summary>
	static public string skillDescription = "Heals allies " + bardHeal * 3 + " HP over 3 turns.";
	
	static public int archerDamage = 15;
	static public int archerSkillDamage = 35;
	
	static public int mageDamage = 10;
	static public int mageSkillDamage = 15;
	
	static public int alchemistDamage = 15;
	static public int alchemistHeal = 35;
	
	static public int werewolfDamage = 40;
	static public int werewolfSkillDamage = 60;
	
	static public int summonerDamage = 15;
	static public int summonerSkillDamage = 15;
	
	public GameObject holeEntrance;
	public GameObject greyHoleEntrance;
	public GameObject brownHoleEntrance;
	public GameObject redHoleEntrance;
	public GameObject pinkHoleEntrance;
	public GameObject blueHoleEntrance;
	
	public GameObject dragonAttackAnim;
	public GameObject levelCompletePop;
	public AudioClip enemyAppearsSFX;
	
	public AudioClip alchemistAttackSFX;
	public AudioClip alchemistHealSFX;
	public AudioClip archerSkillSFX;
	public AudioClip bardEnergySFX;
	public AudioClip dragonAttackSFX;
	public AudioClip dragonDieSFX;
	public AudioClip dragonSummonSFX;
	public AudioClip dragonImpactSFX;
	public AudioClip monkKickSFX;
	public AudioClip monkKickHitSFX;
	public AudioClip monkAttackSFX;
	public AudioClip swordsmanAttackSFX;
	public AudioClip swordsmanSkillSFX;
	public AudioClip swordsmanBladeSFX;
	public AudioClip werewolfSkillSFX;
	
	static public int dragonIndex;
	static public bool dragonDie;
	static public bool dragShootAnim;
	
	static public int dragonTurns;
	
	public AudioClip celebrationSFX;
	public AudioClip celebration2SFX;
	
	public GameObject gameCompletePop;
	public GameObject endlessResultPop;
	
	public AudioClip mageSkillSFX;
	public AudioClip archerSkillImpactSFX;
	public AudioClip bardSongSFX;
	public AudioClip shadowSwordSFX;
	
	static public bool bossMove;
	static public bool bossDie;
	static public bool bossMelee;
	static public bool bossDefeated;
	
	public AudioClip bossDieSFX;
	public AudioClip bossTeleportSFX;
	
	public GameObject gameOverResultsBoss;
	public GameObject rocky;
	public AudioClip rockyEntranceSFX;
	public AudioClip rockyTextSFX;
	public AudioClip rockyExitSFX;
	
	static public bool rockyExit;
	
	public AudioClip rockyTapSFX;
	
	/// <summary>
	/// Unity calls Awake before Start, so the board exists and the heroes are placed before Start's
	/// intro coroutine begins.
	/// </summary>
	public void Awake() {
		GAME_BOARD = this;
		
		bardSkillAnim = false;
		bossDie = false;	
		
		// GetInt returns 0 when the key has never been written, so on a first run tutorialOn stays
		// true.
		tutorialOnCheck = PlayerPrefs.GetInt("TutorialComplete");
		
		if (tutorialOnCheck == 1)
		tutorialOn = false;
		
		totalCells = ROWS * COLUMNS + 1;
		boardState = new GameCell[totalCells];
		
		// Every cell is created EMPTY and positioned before any hero is placed, so indexes 12 to
		// 15 already hold cells when Spawner or SetCellState touches them.
		for(int i=0;i < totalCells;i++) 
		{
			boardState[i] = CreateCell(GameCellStates.EMPTY);

			SetCellPositionWithIndex(boardState[i],i);
		}
		
		if (tutorialOn == false)
		{
			Spawner(12);
			Spawner(13);
			Spawner(14);
			Spawner(15);
		}
		
		if (tutorialOn == true)
		{
			// When a health tier is set outside endless mode, Start later sets swordsmanHP to the
			// raised maximum, which replaces this 145. For example, at tier 1 it becomes 175.
			swordsmanHP = 145;
			backgroundFade2 = 1;
			
			// The fixed tutorial party is monk, mage, bard and swordsman. These are exactly the
			// heroes behind selectedChar1 to 4 below, so only these four are counted by Update's
			// game-over check.
			SetCellState(12,GameCellStates.MONK);
			SetCellPositionWithIndex(boardState[12],12);
			
			SetCellState(13,GameCellStates.MAGE);
			SetCellPositionWithIndex(boardState[13],13);
			
			SetCellState(14,GameCellStates.BARD);
			SetCellPositionWithIndex(boardState[14],14);
			
			SetCellState(15,GameCellStates.SWORDSMAN);
			SetCellPositionWithIndex(boardState[15],15);
			
			selectedChar1 = true;
			selectedChar2 = true;
			selectedChar3 = true;
			selectedChar4 = true;
		}
		
	}
	
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so each yield below pauses the intro without
	/// blocking frames.
	/// </summary>
	public IEnumerator Start() {
		musicFadeIn = true;
		levelsCompleted = 0;
		// 999 kills keeps enemiesLeft far from zero in zone 8 and endless mode.
		if (zoneControl == 8 || endlessMode == true)
		levelEnemies = 999;
		
		if (endlessMode == true)
		endlessWave = 1;
		
		// Upgrades are applied only outside endless mode. They multiply or add to static fields
		// that are not reset here: restartGame, which every way out of MainScene runs, sets them
		// back to their base values, so each Start raises them from those.
		if (endlessMode == false)
		{
		
		// Only one critical-strike block can run because the tiers are exclusive values. The bard
		// and alchemist have no skill damage here. Worked example for the swordsman's 10: tier 1
		// gives 12, tier 2 gives 13.5, which Mathf.RoundToInt rounds to the even number 14, and
		// tier 3 gives 15.
		if (criticalStrikeBoost == 1)
		{
		swordsmanSkillDamage = Mathf.RoundToInt(swordsmanSkillDamage * 1.2f);
		monkSkillDamage = Mathf.RoundToInt(monkSkillDamage * 1.2f);
		mageSkillDamage = Mathf.RoundToInt(mageSkillDamage * 1.2f);	
		archerSkillDamage = Mathf.RoundToInt(archerSkillDamage * 1.2f);
		werewolfSkillDamage = Mathf.RoundToInt(werewolfSkillDamage * 1.2f);
		summonerSkillDamage = Mathf.RoundToInt(summonerSkillDamage * 1.2f);
		}
		
		if (criticalStrikeBoost == 2)
		{
		swordsmanSkillDamage = Mathf.RoundToInt(swordsmanSkillDamage * 1.35f);
		monkSkillDamage = Mathf.RoundToInt(monkSkillDamage * 1.35f);
		mageSkillDamage = Mathf.RoundToInt(mageSkillDamage * 1.35f);	
		archerSkillDamage = Mathf.RoundToInt(archerSkillDamage * 1.35f);
		werewolfSkillDamage = Mathf.RoundToInt(werewolfSkillDamage * 1.35f);
		summonerSkillDamage = Mathf.RoundToInt(summonerSkillDamage * 1.35f);
		}
		
		if (criticalStrikeBoost == 3)
		{
		swordsmanSkillDamage = Mathf.RoundToInt(swordsmanSkillDamage * 1.50f);
		monkSkillDamage = Mathf.RoundToInt(monkSkillDamage * 1.50f);
		mageSkillDamage = Mathf.RoundToInt(mageSkillDamage * 1.50f);	
		archerSkillDamage = Mathf.RoundToInt(archerSkillDamage * 1.50f);
		werewolfSkillDamage = Mathf.RoundToInt(werewolfSkillDamage * 1.50f);
		summonerSkillDamage = Mathf.RoundToInt(summonerSkillDamage * 1.50f);
		}
		
		if (attackBoost == 1)
		{
		swordsmanDamage += 3;
		monkDamage += 3;
		mageDamage += 3;
		bardDamage += 3;
		archerDamage += 3;
		alchemistDamage += 3;
		werewolfDamage += 3;
		summonerDamage += 3;
		}
		
		if (attackBoost == 2)
		{
		swordsmanDamage += 5;
		monkDamage += 5;
		mageDamage += 5;
		bardDamage += 5;
		archerDamage += 5;
		alchemistDamage += 5;
		werewolfDamage += 5;
		summonerDamage += 5;
		}
		
		if (attackBoost == 3)
		{
		swordsmanDamage += 7;
		monkDamage += 7;
		mageDamage += 7;
		bardDamage += 7;
		archerDamage += 7;
		alchemistDamage += 7;
		werewolfDamage += 7;
		summonerDamage += 7;
		}
		
		// A health upgrade raises every maximum and also refills every hero to it. For the monk,
		// tier 3 raises 280 to 315, and the HP becomes 315 as well.
		if (healthBoost == 1)
		{
		maxSwordsmanHP += 15;
		maxMageHP += 15;
		maxBardHP += 15;
		maxMonkHP += 15;	
		maxArcherHP += 15;	
		maxAlchemistHP += 15;
		maxWerewolfHP += 15;
		maxSummonerHP += 15;
		swordsmanHP = maxSwordsmanHP;
		mageHP = maxMageHP;
		monkHP = maxMonkHP;
		bardHP = maxBardHP;
		alchemistHP = maxAlchemistHP;
		archerHP = maxArcherHP;
		werewolfHP = maxWerewolfHP;
		summonerHP = maxSummonerHP;
		}
		
		if (healthBoost == 2)
		{
		maxSwordsmanHP += 25;
		maxMageHP += 25;
		maxBardHP += 25;
		maxMonkHP += 25;	
		maxArcherHP += 25;				
		maxAlchemistHP += 25;
		maxWerewolfHP += 25;
		maxSummonerHP += 25;
		swordsmanHP = maxSwordsmanHP;
		mageHP = maxMageHP;
		monkHP = maxMonkHP;
		bardHP = maxBardHP;
		alchemistHP = maxAlchemistHP;
		archerHP = maxArcherHP;
		werewolfHP = maxWerewolfHP;
		summonerHP = maxSummonerHP;
		}
		
		if (healthBoost == 3)
		{
		maxSwordsmanHP += 35;
		maxMageHP += 35;
		maxBardHP += 35;
		maxMonkHP += 35;	
		maxArcherHP += 35;
		maxAlchemistHP += 35;
		maxWerewolfHP += 35;
		maxSummonerHP += 35;
		swordsmanHP = maxSwordsmanHP;
		mageHP = maxMageHP;
		monkHP = maxMonkHP;
		bardHP = maxBardHP;
		alchemistHP = maxAlchemistHP;
		archerHP = maxArcherHP;
		werewolfHP = maxWerewolfHP;
		summonerHP = maxSummonerHP;
		}
		
		// Rounding for the bard's 15 heal: tier 1 gives 18.75, which rounds to 19; tier 2 gives
		// 21.75, which rounds to 22; tier 3 gives exactly 24. The alchemist's 35 becomes 44, 51
		// and 56.
		if (healBoost == 1)
		{
		bardHeal = Mathf.RoundToInt(bardHeal * 1.25f);
		alchemistHeal = Mathf.RoundToInt(alchemistHeal * 1.25f);
		}
		
		if (healBoost == 2)
		{
		bardHeal = Mathf.RoundToInt(bardHeal * 1.45f);	
		alchemistHeal = Mathf.RoundToInt(alchemistHeal * 1.45f);
		}
		
		if (healBoost == 3)
		{
		bardHeal = Mathf.RoundToInt(bardHeal * 1.6f);
		alchemistHeal = Mathf.RoundToInt(alchemistHeal * 1.6f);
		}
		
		}
		
		SceneFadeInOut.sceneStarting=true;
		// This 3-second pause runs in both branches before any banner, guide or enemy appears.
		yield return new WaitForSeconds(3);
		
		if (tutorialOn == false)
		{
		tutorialUIShow = false;
		// The banner depends on the zone: zones up to 7 show the first one, zone 8 the second and
		// zone 9 the third. A zone above 9 shows no banner, but the waits and Spawn still run.
		if (zoneControl <= 7)
		Instantiate(enemiesApproaching, new Vector2(4.4f,15), Quaternion.identity);
		else
		if (zoneControl == 8)
		Instantiate(enemiesApproaching2, new Vector2(4.4f,15), Quaternion.identity);
		else
		if (zoneControl == 9)
		Instantiate(enemiesApproaching3, new Vector2(4.4f,15), Quaternion.identity);
		yield return new WaitForSeconds(3);
		// Spawn runs as its own coroutine, and Start does not wait for it. Input and the UI flags
		// turn on half a second later while spawning continues.
		StartCoroutine(Spawn());
		introWalkAnim = false;
		yield return new WaitForSeconds(0.5f);
		shopUI = true;
		showSkillLabel = true;
		canMove = true;
		showHealth = true;
		}
			
		if (tutorialOn == true)
		{	
		// The guide starts with no enemies spawning. tutorialPageTap only becomes true 3.75
		// seconds after this branch begins, which is the sum of the waits below.
		Instantiate(rocky, new Vector2(1,75), Quaternion.identity);
		yield return new WaitForSeconds(0.25f);	
		if (audioOn == true)
		audio.PlayOneShot(rockyEntranceSFX,0.8f);
		yield return new WaitForSeconds(1);
		tutorialStart = true;
		yield return new WaitForSeconds(0.5f);
		introWalkAnim = false;
		if (audioOn == true)
		audio.PlayOneShot(rockyTextSFX,0.8f);
		Instantiate(howToPlay,new Vector2(2.2f,310),Quaternion.identity);
		yield return new WaitForSeconds(2);
		tutorialPageTap = true;
		}
	}
	
	public GameObject tutorialCompleteText;
	
	/// <summary>
	/// Finishes the tutorial over roughly 11.5 seconds of waits. It fades the music, shows the
	/// completion text and the banner, clears the four starting heroes' skill flags, starts Spawn,
	/// records the tutorial as done and then enables the UI and input.
	/// </summary>
	public IEnumerator TutorialStart() {
		musicFadeOut = true;
		yield return new WaitForSeconds(2);
		Instantiate(tutorialCompleteText, new Vector2(4.4f,15), Quaternion.identity);
		
		if (audioOn == true)
		audio.PlayOneShot(levelCompleteSFX,0.5f);
		
		// The tutorial branch of Awake set this to 1; it goes back to 0 here.
		backgroundFade2 = 0;
		yield return new WaitForSeconds(3);
		musicChange = true;
		yield return new WaitForSeconds(2);
		// Fade-out is cleared before fade-in is set, so the two flags are never both true after
		// this point.
		musicFadeOut = false;
		musicFadeIn = true;
		Instantiate(enemiesApproaching, new Vector2(4.4f,15), Quaternion.identity);
		yield return new WaitForSeconds(4);
		// The skill flags are cleared before Spawn starts, so normal play begins with these four
		// skills off.
		swordsmanSkill = false;
		monkSkill = false;
		archerSkill = false;
		bardSkill = false;
		StartCoroutine(Spawn());
		tutorialOn = false;
		// Stored so that the next Awake reads 1 and skips the tutorial. Until then, tutorialOn =
		// false only lasts for the current run.
		PlayerPrefs.SetInt("TutorialComplete",1);
		yield return new WaitForSeconds(0.5f);
		tutorialUIShow = false;
		showSkillLabel = true;
		shopUI = true;
		canMove = true;
	}
	
	/// <summary>
	/// Runs every frame, so the caps and the game-over check below react within a frame of any HP
	/// change.
	/// </summary>
	public void Update() {
		// For example, with levelEnemies at 25 and levelKilled at 27 this gives -2, which the next
		// check clamps to 0.
		enemiesLeft = levelEnemies - levelKilled;
		
		if (enemiesLeft < 0)
		enemiesLeft = 0;
		
		// The cell-15 and tutorial heals may push HP above the maximum; these checks trim it back
		// once per frame rather than at each heal.
		if (swordsmanHP > maxSwordsmanHP)
		swordsmanHP = maxSwordsmanHP;
		
		if (monkHP > maxMonkHP)
		monkHP = maxMonkHP;
		
		if (bardHP > maxBardHP)
		bardHP = maxBardHP;
		
		if (archerHP > maxArcherHP)
		archerHP = maxArcherHP;
		
		if (mageHP > maxMageHP)
		mageHP = maxMageHP;
		
		if (alchemistHP > maxAlchemistHP)
		alchemistHP = maxAlchemistHP;
		
		if (werewolfHP > maxWerewolfHP)
		werewolfHP = maxWerewolfHP;
		
		if (summonerHP > maxSummonerHP)
		summonerHP = maxSummonerHP;
		
		// Any hero of the party at zero or below ends the game; heroes outside it (a bomb hurts
		// them too) are not counted. The playerDead check keeps gameOver from starting
		// again each frame, provided gameOver sets that flag.
		if ((selectedChar1 && swordsmanHP <= 0) || (selectedChar3 && monkHP <= 0) || (selectedChar4 && bardHP <= 0) || (selectedChar5 && archerHP <= 0) || (selectedChar2 && mageHP <= 0) || (selectedChar7 && alchemistHP <= 0)
		|| (selectedChar6 && werewolfHP <= 0) || (selectedChar8 && summonerHP <= 0))
		if (playerDead == false)
		StartCoroutine(gameOver());
	}
}
