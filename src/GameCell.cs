/*
 * Runs one board cell in a turn-based grid battle, which can be an enemy or a hero. For enemies,
 * Start scales stats to GameBoard's difficulty flags. While GameBoard.enemyAttackTime is true,
 * Update starts one coroutine per enabled ability, and each coroutine clears its in-flight flag
 * after its cooldown. Attacks write straight into GameBoard's static per-class hero HP. Taps go
 * through OnMouseDown, which shows stats and range tiles and performs two-tap hero swaps using the
 * static swap fields on GameBoard. The Lerp helpers slide a cell vertically through the shared
 * MoveFromTo coroutine.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class GameCell : MonoBehaviour
{
	/// <summary>
	/// Slot number on the grid. Each row holds three slots, so +3 is the slot directly below, and
	/// positionIndex mod 3 is the column used to stagger attack timings.
	/// </summary>
	public int positionIndex;
	/// <summary>
	/// Overwritten every frame in Update from the transform, so values set in the Inspector do not
	/// last.
	/// </summary>
	public int posX;
	public int posY;
	public GameCellStates cellState = GameCellStates.EMPTY;
	public GameBoard parentBoard;
	/// <summary>
	/// Only enemy cells read this for HP. Heroes are damaged through per-class statics on
	/// GameBoard.
	/// </summary>
	public float health;
	public float maxEnemyHealth;
	public int damage;
	public GameObject bullet;
	public GameObject bullet2;
	public bool isEnemy;
	/// <summary>
	/// Each has* flag marks that ability's coroutine as running, which blocks a restart. The
	/// matching can* flag decides whether the cell uses the ability at all.
	/// </summary>
	public bool hasShot;
	public bool canShoot;
	public bool hasMelee;
	public bool canMelee;
	public bool hasRangedMelee;
	public bool canRangedMelee;
	public bool mushMulti;
	public string cellType = "Empty";
	public string range = "Empty";
	public string skill = "None";
	public bool hasFlame;
	public bool canFlame;
	public bool canHeal;
	public bool hasHeal;
	public bool stunned;
	public bool stunOn;
	public bool hasBomb;
	public bool canBomb;
	/// <summary>
	/// Counts down once per bomb attack cycle. The bomb warns when it reaches 1 and explodes when
	/// it reaches 0.
	/// </summary>
	public int bombTimer;
	public bool canWeb;
	public bool isGolem;
	public bool isBoss;
	public bool hasBoss;
	/// <summary>
	/// Guard for MoveFromTo. While it is true, new move requests are ignored.
	/// </summary>
	public bool moving;
	/// <summary>
	/// Scratch endpoints that the Lerp helpers fill before they start MoveFromTo. The coroutine
	/// gets copies as arguments, so changing these later does not redirect a move in progress.
	/// </summary>
	public Vector2 startPos;
	public Vector2 nextPos;
	public bool movingPlayer;
	public MushroomAnims mushShootHolder;
	public TurtleAnims turtleShootHolder;
	public ShadowAnims shadowHolder;
	public GameObject arrow;
	public GameObject arrow2;
	public GameObject mageShot;
	public GameObject bardShot;
	public GameObject rangeIndicator;
	public GameObject flameStorm;
	public GameObject turtleDamageText;
	public GameObject knightDamageText;
	public GameObject stunEffect;
	public AudioClip meleeSFX;
	public AudioClip melee2SFX;
	public AudioClip bombSFX;
	public AudioClip bombExplodeSFX;
	public AudioClip shootSFX;
	
	/// <summary>
	/// Applies the difficulty bonus once when the enemy spawns. The HP bonus only applies when
	/// health equals maxEnemyHealth, so an enemy that starts damaged gets only the damage bonus.
	/// </summary>
	public void Start()
	{
		// Normal boost: an enemy at 50/50 HP with 10 damage becomes 60/60 with 20 damage.
		if (isEnemy == true && health == maxEnemyHealth && GameBoard.enemyBoost == 1)
		{
			maxEnemyHealth += 10;
			health += 10;
		}
		if (isEnemy == true && GameBoard.enemyBoost == 1)
		{
			damage += 10;
		}
		// HARD BONUS
		if (isEnemy == true && health == maxEnemyHealth && GameBoard.enemyBoost == 2)
		{
			// Health is raised along with max, so they stay equal. That lets the zone check below
			// also see a full-health enemy.
			maxEnemyHealth += 15;
			health += 15;
		}
		if (isEnemy == true && GameBoard.enemyBoost == 2)
		{
			damage += 15;
		}

		// Because && binds tighter than ||, this reads as boost 2 with zoneControl 0 or 1. Stacked
		// with the hard bonus, 50/50 HP and 10 damage become 70/70 and 30.
		if (isEnemy == true && health == maxEnemyHealth && GameBoard.enemyBoost == 2 && GameBoard.zoneControl == 0 || (isEnemy == true && health == maxEnemyHealth && GameBoard.enemyBoost == 2 && GameBoard.zoneControl == 1))
		{
			maxEnemyHealth += 5;
			health += 5;
		}
		if (isEnemy == true && GameBoard.enemyBoost == 2 && GameBoard.zoneControl == 0 || (isEnemy == true && GameBoard.enemyBoost == 2 && GameBoard.zoneControl == 1))
		{
			damage += 5;
		}
	}
	
	/// <summary>
	/// Per-frame driver: syncs stun, collider and position state, clamps enemy HP, and launches at
	/// most one instance of each ability coroutine.
	/// </summary>
	public void Update ()
	{
		// Comparing against this true local is the same as testing the bool directly.
		bool condition1 = true;
		// When stuns are disabled globally, any stun is wiped each frame, and the attack gates
		// below are unblocked.
		if (GameBoard.stunable == false)
		{
			stunned = false;
		}

		// stunOn keeps later frames from starting a second stunMe while this one waits.
		if (stunned == condition1 && !stunOn)
		{
			StartCoroutine(stunMe());
		}

		// Empty cells keep whatever collider state they have. Occupied cells follow the global
		// toggle, which controls whether they receive taps.
		if (cellState != GameCellStates.EMPTY)
		{
			if (GameBoard.characterColliders == condition1)
			{
				GetComponent<Collider2D>().enabled = true;
			}
			if (!GameBoard.characterColliders)
			{
				GetComponent<Collider2D>().enabled = false;
			}
		}

		// The cast truncates toward zero, so x = -12.7 gives -12. Projectiles spawn from these
		// rounded values.
		posX = (int)transform.position.x;
		posY = (int)transform.position.y;

		// Enemy health is clamped to its maximum each frame.
		if (isEnemy == condition1 && health >= maxEnemyHealth)
		{
			health = maxEnemyHealth;
		}
		// Each gate sets its has* flag right after starting the coroutine, so the ability starts
		// once and only starts again after the coroutine clears the flag. Stunned enemies skip
		// every gate except the boss gate.
		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasShot && canShoot == condition1 && !stunned) 
		{
			StartCoroutine(enemyShoot());
			hasShot = true;
		}
		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasMelee && canMelee == condition1 && !stunned) 
		{
			StartCoroutine(enemyMelee());
			// Both melee coroutines run in parallel and both clear hasMelee after 3 seconds.
			if (GameBoard.dragonIndex != 0)
				StartCoroutine(enemyMelee2());
			hasMelee = true;
		}
		
		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasRangedMelee && canRangedMelee == condition1 && !stunned) 
		{
			StartCoroutine(enemyRangedMelee());
			hasRangedMelee = true;
		}
		
		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasFlame && canFlame == condition1 && !stunned) 
		{
			StartCoroutine(enemyFlame());
			hasFlame = true;
		}

		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasHeal && canHeal == condition1 && !stunned) 
		{
			StartCoroutine(Heal());
			hasHeal = true;
		}

		if (GameBoard.enemyAttackTime == condition1 && isEnemy == condition1 && !hasBomb && canBomb == condition1 && !stunned) 
		{
			StartCoroutine(Bomb());
			hasBomb = true;
		}

		//BOSS
		if (GameBoard.enemyAttackTime == condition1 && isBoss == condition1 && !hasBoss)
		{
			// The boss gate ignores stunned and isEnemy. It depends only on isBoss and hasBoss.
			StartCoroutine(Boss());
			hasBoss = true;
		}
	}

	/// <summary>
	/// Unity runs this tap handler as a coroutine, so the 0.1 second waits let the clear flags stay
	/// raised for a few frames before new markers are spawned. Enemy taps toggle a stat view. Hero
	/// taps either pick the first swap cell or finish a swap.
	/// </summary>
	public IEnumerator OnMouseDown()
	{
		bool condition2 = true;
		// A second tap on the enemy already selected hides its info and ends the handler, which
		// makes enemy selection a toggle.
		if (isEnemy == condition2 && positionIndex == GameBoard.enemyIndexClear)
		{
			GameBoard.playerInfoShow = false;
			GameBoard.clearIndicators = true;
			GameBoard.enemyArrowClear = true;
		}
		if (isEnemy == condition2 && positionIndex == GameBoard.enemyIndexClear)
		{
			yield break;
		}
		// Selecting a new enemy: record it, cancel any pending hero swap, and copy its HP and ATK
		// into the shared info panel fields.
		if (isEnemy == condition2)
		{
			GameBoard.enemyIndexClear = positionIndex;
			GameBoard.heroTapped = false;
			GameBoard.playerInfoShow = true;
			GameBoard.clearIndicators = true;
			GameBoard.enemyArrowClear = true;
			GameBoard.playerCharHP = (int)health;
			GameBoard.playerCharATK = damage;
			GameBoard.arrowWipe = true;
			GameBoard.swapping = false;
			// The wipe flags stay true for 0.1 seconds so old arrows and indicators clear before
			// new ones spawn. After that they are reset.
			yield return new WaitForSeconds(0.1f);
			GameBoard.arrowWipe = false;
			GameBoard.enemyArrowClear = false;
			GameBoard.clearIndicators = false;
			Instantiate(arrow2, new Vector2(transform.position.x + 5, transform.position.y + 100), Quaternion.identity);
			// One range tile, 90 units below, for short-reach types, and for mushroom and bird
			// types in the bottom row (index 9 and up).
			if (cellState == GameCellStates.TURTLE || cellState == GameCellStates.TURTLER || cellState == GameCellStates.CRAB || cellState == GameCellStates.CRAB2 || cellState == GameCellStates.KNIGHT || cellState == GameCellStates.KNIGHT2 || cellState == GameCellStates.SKELETON || cellState == GameCellStates.SKELETON2 || (cellState == GameCellStates.MUSHROOM && positionIndex >= 9) || (cellState == GameCellStates.MUSHROOMY && positionIndex >= 9) || (cellState == GameCellStates.BIRD && positionIndex >= 9) || (cellState == GameCellStates.BIRD2 && positionIndex >= 9) || cellState == GameCellStates.SHADOWWOLF)
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 90), Quaternion.identity);
			// Ranged types shown here get one tile per row down to the hero row: the top row (0-2)
			// shows 4 tiles at 90-unit steps, 3-5 shows 3, and 6-8 shows 2. Frog shows 2 tiles at
			// any index.
			if ((cellState == GameCellStates.MUSHROOM && positionIndex <= 2) || (cellState == GameCellStates.MUSHROOMY && positionIndex <= 2) || (cellState == GameCellStates.ENEMYMAGE2 && positionIndex <= 2) || (cellState == GameCellStates.BIRD && positionIndex <= 2) || (cellState == GameCellStates.ENEMYMAGE && positionIndex <= 2) || (cellState == GameCellStates.BIRD2 && positionIndex <= 2) || (cellState == GameCellStates.FLAME && positionIndex <= 2) || (cellState == GameCellStates.FLAME2 && positionIndex <= 2) || (cellState == GameCellStates.SPIRIT && positionIndex <= 2) || (cellState == GameCellStates.SPIRIT2 && positionIndex <= 2) || (cellState == GameCellStates.SKELETONA && positionIndex <= 2) || (cellState == GameCellStates.SKELETONA2 && positionIndex <= 2) || (cellState == GameCellStates.GOLEM && positionIndex <= 2) || (cellState == GameCellStates.GOLEM2 && positionIndex <= 2) || (cellState == GameCellStates.BAT && positionIndex <= 2) || (cellState == GameCellStates.BAT2 && positionIndex <= 2) || (cellState == GameCellStates.SHADOWBAT && positionIndex <= 2) || (cellState == GameCellStates.SPIDER && positionIndex <= 2) || (cellState == GameCellStates.SPIDER2 && positionIndex <= 2))
			{
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 90), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 180), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 270), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 360), Quaternion.identity);
			}
			if ((cellState == GameCellStates.MUSHROOM && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.MUSHROOMY && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.ENEMYMAGE2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.BIRD && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.ENEMYMAGE && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.BIRD2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.FLAME && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.FLAME2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SPIRIT && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SPIRIT2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.BAT && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.BAT2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SPIDER && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SPIDER2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SHADOWBAT && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SKELETONA && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.SKELETONA2 && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.GOLEM && positionIndex >= 3 && positionIndex <= 5) || (cellState == GameCellStates.GOLEM2 && positionIndex >= 3 && positionIndex <= 5))
			{
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 90), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 180), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 270), Quaternion.identity);
			}
			if ((cellState == GameCellStates.MUSHROOM && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.MUSHROOMY && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.ENEMYMAGE2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.BIRD && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.ENEMYMAGE && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.BIRD2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.FLAME && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.FLAME2 && positionIndex >= 6 && positionIndex <= 8) || cellState == GameCellStates.FROG || cellState == GameCellStates.FROG2 || (cellState == GameCellStates.BAT && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.BAT2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SHADOWBAT && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.GOLEM && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.GOLEM2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SPIDER && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SPIDER2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SKELETONA && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SKELETONA2 && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SPIRIT && positionIndex >= 6 && positionIndex <= 8) || (cellState == GameCellStates.SPIRIT2 && positionIndex >= 6 && positionIndex <= 8))
			{
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 90), Quaternion.identity);
				Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y - 180), Quaternion.identity);
			}
		}
		if (isEnemy == condition2)
		{
			yield break;
		}
		// Hero taps do nothing while GameBoard.canMove is false.
		if (!GameBoard.canMove)
		{
			yield break;
		}
		// swapping true means a first hero is already chosen, so this tap is the swap target.
		if (GameBoard.swapping == condition2)
		{
			// In the tutorial, slot 15 can only be used on page 8.
			if (positionIndex == 15 && GameBoard.tutorialOn == condition2 && GameBoard.tutorialPage != 8)
			{
				yield break;
			}
			// On tutorial page 8, a swap must involve slot 15, either as the first pick or as this
			// tap.
			if (positionIndex != 15 && GameBoard.swapIndex1 != 15 && GameBoard.tutorialOn == condition2 && GameBoard.tutorialPage == 8)
			{
				yield break;
			}
			// Tapping the same hero again, or any swap involving GameBoard.webIndex, cancels the
			// selection. swapIndex1 = 0 means no pick.
			if (GameBoard.swapIndex1 == positionIndex || GameBoard.swapIndex1 == GameBoard.webIndex || positionIndex == GameBoard.webIndex)
			{
				GameBoard.playerInfoShow = false;
				GameBoard.clearIndicators = true;
				GameBoard.arrowWipe = true;
				GameBoard.swapping = false;
				GameBoard.swapIndex1 = 0;
			}
			// After a cancel, stop here so the cancelled selection is not treated as a swap.
			if (GameBoard.swapIndex1 == 0)
			{
				yield break;
			}
			// Valid second pick: store it and let GameBoard.SwapLerp move the two cells. swapping
			// is cleared first, so taps during the animation start a new selection.
			if (GameBoard.swapIndex1 != positionIndex)
			{
				GameBoard.clearIndicators = true;
				GameBoard.arrowWipe = true;
				GameBoard.swapIndex2 = positionIndex;
				GameBoard.swapping = false;
				StartCoroutine(GameBoard.GAME_BOARD.SwapLerp());
			}
		}
		else if (GameBoard.swapping == false)
		{
			// First hero tap: select it, show its stats and range, and arm swapping for the next
			// tap.
			if (positionIndex == 15 && GameBoard.tutorialOn == condition2 && GameBoard.tutorialPage != 8)
			{
				yield break;
			}
			GameBoard.clearIndicators = true;
			GameBoard.enemyArrowClear = true;
			// Sets the remembered enemy to 20, so a later tap on an enemy with a different index
			// selects it instead of toggling it off.
			GameBoard.enemyIndexClear = 20;
			yield return new WaitForSeconds(0.1f);
			GameBoard.clearIndicators = false;
			GameBoard.enemyArrowClear = false;
			GameBoard.arrowWipe = false;
			GameBoard.playerInfoShow = true;
			GameBoard.heroTapped = true;
			Instantiate(arrow, new Vector2(transform.position.x + 3, transform.position.y + 110), Quaternion.identity);
			GameBoard.swapping = true;
			GameBoard.swapIndex1 = positionIndex;
			// Hero stats come from GameBoard's per-class statics, not from this cell's health and
			// damage fields.
			if (cellState == GameCellStates.SWORDSMAN)
			{
				GameBoard.playerCharHP = (int)GameBoard.swordsmanHP;
				GameBoard.playerCharATK = GameBoard.swordsmanDamage;
			}
			if (cellState == GameCellStates.MONK)
			{
				GameBoard.playerCharHP = (int)GameBoard.monkHP;
				GameBoard.playerCharATK = GameBoard.monkDamage;
			}
			if (cellState == GameCellStates.ARCHER)
			{
				GameBoard.playerCharHP = (int)GameBoard.archerHP;
				GameBoard.playerCharATK = GameBoard.archerDamage;
			}
			if (cellState == GameCellStates.BARD)
			{
				GameBoard.playerCharHP = (int)GameBoard.bardHP;
				GameBoard.playerCharATK = GameBoard.bardDamage;
			}
			if (cellState == GameCellStates.MAGE)
			{
				GameBoard.playerCharHP = (int)GameBoard.mageHP;
				GameBoard.playerCharATK = GameBoard.mageDamage;
			}
			if (cellState == GameCellStates.ALCHEMIST)
			{
				GameBoard.playerCharHP = (int)GameBoard.alchemistHP;
				GameBoard.playerCharATK = GameBoard.alchemistDamage;
			}
			if (cellState == GameCellStates.WEREWOLF)
			{
				GameBoard.playerCharHP = (int)GameBoard.werewolfHP;
				GameBoard.playerCharATK = GameBoard.werewolfDamage;
			}
			if (cellState == GameCellStates.SUMMONER)
			{
				GameBoard.playerCharHP = (int)GameBoard.summonerHP;
				GameBoard.playerCharATK = GameBoard.summonerDamage;
			}
			// Range tiles are drawn upward at +130, then in 90-unit steps. They are hidden during
			// the tutorial and for slot 15. Monk and werewolf show 1 tile, swordsman 2, alchemist
			// 3, and archer, bard and mage 4.
			if (!GameBoard.tutorialOn)
			{
				if ((cellState == GameCellStates.MONK && positionIndex != 15) || (cellState == GameCellStates.WEREWOLF && positionIndex != 15))
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 130), Quaternion.identity);

				if ((cellState == GameCellStates.ARCHER && positionIndex != 15) || (cellState == GameCellStates.BARD && positionIndex != 15) || (cellState == GameCellStates.MAGE && positionIndex != 15))
				{
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 130), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 220), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 310), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 400), Quaternion.identity);
				}
				// Summoner starts at the second tile, so the adjacent row is not marked.
				if (cellState == GameCellStates.SUMMONER && positionIndex != 15)
				{
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 220), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 310), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 400), Quaternion.identity);
				}
				if (cellState == GameCellStates.SWORDSMAN && positionIndex != 15)
				{
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 130), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 220), Quaternion.identity);
				}
				if (cellState == GameCellStates.ALCHEMIST && positionIndex != 15)
				{
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 130), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 220), Quaternion.identity);
					Instantiate(rangeIndicator, new Vector2(transform.position.x, transform.position.y + 310), Quaternion.identity);
				}
			}
		}
	}
	
	/// <summary>
	/// Ranged attack: animates, fires a bullet downward, and may web a cell. The cooldown runs
	/// about 3 seconds plus the column stagger.
	/// </summary>
	public IEnumerator enemyShoot()
	{
		bool condition3 = true;
		// Column 0 fires at once, column 1 after 0.15 s and column 2 after 0.3 s, so a row's shots
		// are staggered.
		if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
			yield return new WaitForSeconds(0.15f);
		else if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
			yield return new WaitForSeconds(0.3f);
		
		// The flag is read by the child MushroomAnims. The bullet spawns 0.5 s later, roughly in
		// step with the animation.
		mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
		mushShootHolder.mushShoot = true;
		yield return new WaitForSeconds(0.5f);
		// The bullet spawns at the truncated cell position and gets a single downward impulse. Its
		// damage is not applied here.
		GameObject go = Instantiate(bullet, new Vector2(posX, posY), Quaternion.identity) as GameObject;
		go.rigidbody2D.AddForce(Vector3.down * 37000);
		if (GameBoard.audioOn == condition3)
			audio.PlayOneShot(shootSFX, 0.4f);
		
		yield return new WaitForSeconds(0.5f);
		//Web Chance
		if (canWeb == condition3)
		{
			// Random.Range with int arguments excludes the upper bound, so this gives 0 or 1: a
			// 50% chance to call GameBoard.Web with this cell's index.
			int random = Random.Range(0, 2);
			if (random == 0)
				GameBoard.GAME_BOARD.Web(positionIndex);
		}

		// hasShot clears here, so Update can start the next shot while enemyAttackTime is still
		// true.
		yield return new WaitForSeconds(2);
		hasShot = false;
	}
	
	/// <summary>
	/// Basic melee: animates, plays the hit sounds, and subtracts damage from whichever hero class
	/// is in the slot directly below.
	/// </summary>
	public IEnumerator enemyMelee()
	{
		bool condition4 = true;
		// The target is positionIndex + 3, one row down. Rows with index up to 8 are skipped, so
		// only the lowest enemy row, 9-11, strikes heroes at 12-14; they still clear hasMelee
		// after the same 3 seconds.
		if (positionIndex <= 8) 
		{
			yield return new WaitForSeconds(3);
			hasMelee = false;
			yield break;
		}
		if (positionIndex == 10)
			yield return new WaitForSeconds(0.15f);
		else if (positionIndex == 11)
			yield return new WaitForSeconds(0.3f);
		
		turtleShootHolder = (TurtleAnims)GetComponentInChildren(typeof(TurtleAnims));
		turtleShootHolder.turtleShoot = true;
		
		if (GameBoard.audioOn == condition4)
			audio.PlayOneShot(melee2SFX, 0.4f);
		if (GameBoard.audioOn == condition4)
			audio.PlayOneShot(meleeSFX, 0.4f);
		
		// GetCellState is called for the target slot before boardState is read for it.
		GameBoard.GAME_BOARD.GetCellState(positionIndex + 3);
		// Only one of these class checks can match the target's state. If the slot holds none of
		// them, no HP changes, but the damage text below still spawns.
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.SWORDSMAN)
		{
			GameBoard.swordsmanDamaged = true;
			GameBoard.swordsmanHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.BARD)
		{
			GameBoard.bardDamaged = true;
			GameBoard.bardHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.MONK)
		{
			GameBoard.monkDamaged = true;
			GameBoard.monkHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.ARCHER)
		{
			GameBoard.archerDamaged = true;
			GameBoard.archerHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.MAGE)
		{
			GameBoard.mageDamaged = true;
			GameBoard.mageHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.ALCHEMIST)
		{
			GameBoard.alchemistDamaged = true;
			GameBoard.alchemistHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.WEREWOLF)
		{
			GameBoard.werewolfDamaged = true;
			GameBoard.werewolfHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.SUMMONER)
		{
			GameBoard.summonerDamaged = true;
			GameBoard.summonerHP -= damage;
		}
		// The damage text is drawn 100 units below this cell, where the target sits.
		Instantiate(turtleDamageText, new Vector2(transform.position.x, transform.position.y - 100), Quaternion.identity);
		
		yield return new WaitForSeconds(3);
		hasMelee = false;
	}

	/// <summary>
	/// Companion to enemyMelee, started while a dragon is present. It plays the attack animation
	/// and sound only when the slot below holds DRAGON, and it deals no HP damage.
	/// </summary>
	public IEnumerator enemyMelee2()
	{
		bool condition5 = true;
		// Slots 0-4 end at once without a cooldown, so only enemyMelee clears hasMelee for them.
		if (positionIndex <= 4) 
			yield break;
		
		if (positionIndex == 6)
			yield return new WaitForSeconds(0.15f);
		else if (positionIndex == 7)
			yield return new WaitForSeconds(0.3f);
		
		turtleShootHolder = (TurtleAnims)GetComponentInChildren(typeof(TurtleAnims));
		GameBoard.GAME_BOARD.GetCellState(positionIndex + 3);
		// Slot 6 waits 0.15 s and slot 7 waits 0.3 s. Other slots act at once.
		if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.DRAGON)
		{
			turtleShootHolder.turtleShoot = true;
			if (GameBoard.audioOn == condition5)
				audio.PlayOneShot(meleeSFX, 0.4f);
		}
		yield return new WaitForSeconds(3);
		hasMelee = false;
	}
	
	/// <summary>
	/// Reach-two melee: hits the hero class two rows below (+6), for example slot 8 hits slot 14.
	/// Damage is applied the same way as in enemyMelee.
	/// </summary>
	public IEnumerator enemyRangedMelee()
	{
		bool condition6 = true;
		// Slots 0-5 do nothing.
		if (positionIndex <= 5) 
			yield break;
		
		if (positionIndex == 7)
			yield return new WaitForSeconds(0.15f);
		else if (positionIndex == 8)
			yield return new WaitForSeconds(0.3f);
		
		turtleShootHolder = (TurtleAnims)GetComponentInChildren(typeof(TurtleAnims));
		turtleShootHolder.turtleShoot = true;
		
		if (GameBoard.audioOn == condition6)
			audio.PlayOneShot(melee2SFX, 0.4f);
		if (GameBoard.audioOn == condition6)
			audio.PlayOneShot(meleeSFX, 0.4f);
		
		// GetCellState is refreshed for the +6 slot before boardState is read for it.
		GameBoard.GAME_BOARD.GetCellState(positionIndex + 6);
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.SWORDSMAN)
		{
			GameBoard.swordsmanDamaged = true;
			GameBoard.swordsmanHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.BARD)
		{
			GameBoard.bardDamaged = true;
			GameBoard.bardHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.MONK)
		{
			GameBoard.monkDamaged = true;
			GameBoard.monkHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.ARCHER)
		{
			GameBoard.archerDamaged = true;
			GameBoard.archerHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.MAGE)
		{
			GameBoard.mageDamaged = true;
			GameBoard.mageHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.ALCHEMIST)
		{
			GameBoard.alchemistDamaged = true;
			GameBoard.alchemistHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.WEREWOLF)
		{
			GameBoard.werewolfDamaged = true;
			GameBoard.werewolfHP -= damage;
		}
		if (GameBoard.boardState[positionIndex + 6].cellState == GameCellStates.SUMMONER)
		{
			GameBoard.summonerDamaged = true;
			GameBoard.summonerHP -= damage;
		}
		// The damage text is drawn 150 units below this cell, at the +6 target.
		Instantiate(turtleDamageText, new Vector2(transform.position.x - 10, transform.position.y - 150), Quaternion.identity);
		
		yield return new WaitForSeconds(3);
		hasRangedMelee = false;
	}
	
	/// <summary>
	/// Flame caster: a coin flip picks either a single mageShot projectile or a board-wide flame
	/// skill. Golem variants wait 0.2 s longer and draw their effects higher up.
	/// </summary>
	public IEnumerator enemyFlame()
	{
		bool condition7 = true;
		// 0 gives the projectile, 1 gives the flame skill. Each has an equal chance.
		var randomMove = Random.Range(0, 2);
		if (randomMove == 0)
		{
			if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
				yield return new WaitForSeconds(0.15f);
			else if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
				yield return new WaitForSeconds(0.3f);
			
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushShoot = true;
			yield return new WaitForSeconds(0.5f);
			// Golems get 0.2 s added before firing, to suit their animation timing.
			if (isGolem == condition7)
				yield return new WaitForSeconds(0.2f);
			GameObject go = Instantiate(mageShot, new Vector2(posX, posY), Quaternion.identity) as GameObject;
			go.rigidbody2D.AddForce(Vector3.down * 37000);

			yield return new WaitForSeconds(2);
			hasFlame = false;
		}
		else
		{
			if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
				yield return new WaitForSeconds(0.15f);
			else if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
				yield return new WaitForSeconds(0.3f);
			
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushSkill = true;
			yield return new WaitForSeconds(0.1f);
			// GameBoard.enemyFlame is started alongside this coroutine. The three flameStorm
			// spawns below are drawn 0.3 s apart.
			StartCoroutine(GameBoard.GAME_BOARD.enemyFlame());
			if (isGolem == condition7)
				yield return new WaitForSeconds(0.2f);
			// Golem storms spawn at y -10 instead of -120, and the last one at x 130 instead of
			// 140.
			if (isGolem == condition7)
			{
				Instantiate(flameStorm, new Vector2(-125, -10), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(flameStorm, new Vector2(5, -10), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(flameStorm, new Vector2(130, -10), Quaternion.identity);
				yield return new WaitForSeconds(2);
			}
			else
			{
				Instantiate(flameStorm, new Vector2(-125, -120), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(flameStorm, new Vector2(5, -120), Quaternion.identity);
				yield return new WaitForSeconds(0.3f);
				Instantiate(flameStorm, new Vector2(140, -120), Quaternion.identity);
				yield return new WaitForSeconds(2);
			}

			hasFlame = false;
		}
	}

	/// <summary>
	/// Healer: a coin flip picks either a bardShot projectile fired downward or
	/// GameBoard.enemyHeals. The skill path starts the heal first and plays the skill animation 1 s
	/// later. Each path clears hasHeal when it ends.
	/// </summary>
	public IEnumerator Heal()
	{
		var randomMove2 = Random.Range(0, 2);
		if (randomMove2 == 0)
		{
			if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7 || positionIndex == 10)
				yield return new WaitForSeconds(0.15f);
			else if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8 || positionIndex == 11)
				yield return new WaitForSeconds(0.3f);
			
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushShoot = true;
			yield return new WaitForSeconds(0.5f);
			GameObject go = Instantiate(bardShot, new Vector2(posX, posY), Quaternion.identity) as GameObject;
			go.rigidbody2D.AddForce(Vector3.down * 37000);

			yield return new WaitForSeconds(2.5f);
			hasHeal = false;
		}
		else
		{
			// The board heal starts before the animation flag is set.
			StartCoroutine(GameBoard.GAME_BOARD.enemyHeals());
			yield return new WaitForSeconds(1);
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushSkill = true;
			yield return new WaitForSeconds(2);
			hasHeal = false;
		}
	}

	/// <summary>
	/// Bomb fuse: each attack cycle decrements bombTimer. With a start value of 3, the first cycle
	/// gives 2 and nothing happens, the second gives 1 and shows the warning, and the third gives 0
	/// and explodes.
	/// </summary>
	public IEnumerator Bomb()
	{
		bool condition8 = true;
		bombTimer--;
		if (bombTimer == 0)
		{
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushBomb = true;
			yield return new WaitForSeconds(0.5f);
			if (GameBoard.audioOn == condition8)
				audio.PlayOneShot(bombExplodeSFX, 0.8f);

			// Board-wide damage equal to this cell's damage, then three storm effects 0.1 s apart.
			// After another 0.5 s, bombClear is given this cell's index.
			GameBoard.GAME_BOARD.bombDamage(damage);
			Instantiate(flameStorm, new Vector2(-125, -120), Quaternion.identity);
			yield return new WaitForSeconds(0.1f);
			Instantiate(flameStorm, new Vector2(5, -120), Quaternion.identity);
			yield return new WaitForSeconds(0.1f);
			Instantiate(flameStorm, new Vector2(140, -120), Quaternion.identity);
			yield return new WaitForSeconds(0.5f);
			GameBoard.GAME_BOARD.bombClear(positionIndex);
		}
		else if (bombTimer == 1)
		{
			// One cycle before the explosion: idle-bomb animation plus the fuse sound.
			mushShootHolder = (MushroomAnims)GetComponentInChildren(typeof(MushroomAnims));
			mushShootHolder.mushBombIdle = true;
			if (GameBoard.audioOn == condition8)
				audio.PlayOneShot(bombSFX, 0.8f);
		}

		// Every path, including the explosion, ends with a 2 s cooldown before hasBomb clears.
		yield return new WaitForSeconds(2);
		hasBomb = false;
	}
	
	//BOSS

	public IEnumerator Boss()
	{
		// Boss turn: GameBoard.bossMove chooses between teleporting and attacking, and bossMelee
		// chooses melee or the flame sweep. The melee path resets bossMelee to false at its end.
		// The flame path leaves bossMelee unchanged.
		bool condition9 = true;
		// Logs both boss flags each time the coroutine starts.
		Debug.Log(GameBoard.bossMove);
		Debug.Log(GameBoard.bossMelee);
		if (GameBoard.bossMove == false)
		{
			//MELEE
			if (GameBoard.bossMelee == condition9)
			{
				// The same column stagger as the regular melee, applied to the bottom row.
				if (positionIndex == 10)
					yield return new WaitForSeconds(0.15f);
				else if (positionIndex == 11)
					yield return new WaitForSeconds(0.3f);
				
				// Only the bottom row can hit the heroes below it. From higher rows, the melee
				// just waits out the cooldown.
				if (positionIndex >= 9)
				{
					shadowHolder = (ShadowAnims)GetComponentInChildren(typeof(ShadowAnims));
					shadowHolder.mushShoot = true;
					
					if (GameBoard.audioOn == condition9)
						audio.PlayOneShot(melee2SFX, 0.4f);
					if (GameBoard.audioOn == condition9)
						audio.PlayOneShot(meleeSFX, 0.4f);
					
					GameBoard.GAME_BOARD.GetCellState(positionIndex + 3);
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.SWORDSMAN)
					{
						GameBoard.swordsmanDamaged = true;
						GameBoard.swordsmanHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.BARD)
					{
						GameBoard.bardDamaged = true;
						GameBoard.bardHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.MONK)
					{
						GameBoard.monkDamaged = true;
						GameBoard.monkHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.ARCHER)
					{
						GameBoard.archerDamaged = true;
						GameBoard.archerHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.MAGE)
					{
						GameBoard.mageDamaged = true;
						GameBoard.mageHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.ALCHEMIST)
					{
						GameBoard.alchemistDamaged = true;
						GameBoard.alchemistHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.WEREWOLF)
					{
						GameBoard.werewolfDamaged = true;
						GameBoard.werewolfHP -= damage;
					}
					if (GameBoard.boardState[positionIndex + 3].cellState == GameCellStates.SUMMONER)
					{
						GameBoard.summonerDamaged = true;
						GameBoard.summonerHP -= damage;
					}
					Instantiate(turtleDamageText, new Vector2(transform.position.x, transform.position.y - 100), Quaternion.identity);
				}
				
				// After 2 s, bossMelee is set to false, so the next cycle without a move takes the
				// flame branch.
				yield return new WaitForSeconds(2);
				GameBoard.bossMelee = false;

			}
			//FLAME SKILL
			else
			{
				// The stagger covers columns 1 and 2 of slots 0-8, so a boss in slots 9-11 casts
				// at once.
				if (positionIndex == 1 || positionIndex == 4 || positionIndex == 7)
					yield return new WaitForSeconds(0.15f);
				else if (positionIndex == 2 || positionIndex == 5 || positionIndex == 8)
					yield return new WaitForSeconds(0.3f);
				
				shadowHolder = (ShadowAnims)GetComponentInChildren(typeof(ShadowAnims));
				shadowHolder.mushSkill = true;
				yield return new WaitForSeconds(0.1f);
				// Three storms spawn at x 0, 130 and 265. Each is followed 0.1 s later by damage
				// text 100 units left of it, at y -110. The real damage comes from
				// GameBoard.enemyFlame.
				StartCoroutine(GameBoard.GAME_BOARD.enemyFlame());
				Instantiate(flameStorm, new Vector2(0, 5), Quaternion.identity);
				yield return new WaitForSeconds(0.1f);
				Instantiate(turtleDamageText, new Vector2(-100, -110), Quaternion.identity);
				yield return new WaitForSeconds(0.2f);
				Instantiate(flameStorm, new Vector2(130, 5), Quaternion.identity);
				yield return new WaitForSeconds(0.1f);
				Instantiate(turtleDamageText, new Vector2(30, -110), Quaternion.identity);
				yield return new WaitForSeconds(0.2f);
				Instantiate(flameStorm, new Vector2(265, 5), Quaternion.identity);
				yield return new WaitForSeconds(0.1f);
				Instantiate(turtleDamageText, new Vector2(165, -110), Quaternion.identity);
				yield return new WaitForSeconds(2);
			}
		}
		//MOVE
		else if (GameBoard.bossMove == condition9)
		{
			// The teleport animation plays while GameBoard.shadowBossMove relocates the boss from
			// this slot.
			shadowHolder = (ShadowAnims)GetComponentInChildren(typeof(ShadowAnims));
			shadowHolder.mushTeleport = true;
			StartCoroutine(GameBoard.GAME_BOARD.shadowBossMove(positionIndex));
			yield return new WaitForSeconds(2);
		}
		// hasBoss clears at the end of every branch, so the next boss action can start on a later
		// frame.
		hasBoss = false;
	}

	/// <summary>
	/// Shows the stun effect above the cell after 1 s. It only adds a visual. Update blocks attacks
	/// because of stunned.
	/// </summary>
	public IEnumerator stunMe()
	{
		// Set before the wait, so Update cannot start this again during the 1 s delay. Nothing in
		// this class clears it.
		stunOn = true;
		yield return new WaitForSeconds(1);
		Instantiate(stunEffect, new Vector2(posX + 5, posY + 90), Quaternion.identity);

	}

	/// <summary>
	/// Slides the cell 75 units down over 0.15 s. LerpBack undoes it at the same speed, and
	/// LerpBack2 and LerpBack3 climb 150 and 225 units over 0.2 s and 0.25 s.
	/// </summary>
	public void Lerp()
	{
		startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y - 75);
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, .15f));
	}
	
	public void LerpBack()
	{
		startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y + 75);
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, .15f));
	}
	
	public void LerpBack2()
	{
		startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y + 150);
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, .2f));
	}

	public void LerpBack3()
	{
		startPos = new Vector2(transform.position.x, transform.position.y);
		nextPos = new Vector2(transform.position.x, transform.position.y + 225);
		movingPlayer = true;
		StartCoroutine(MoveFromTo(startPos, nextPos, .25f));
	}

	/// <summary>
	/// Moves the transform linearly from startPos to nextPos over time seconds, at the frame rate.
	/// The parameters shadow the fields with the same names.
	/// </summary>
	public IEnumerator MoveFromTo(Vector2 startPos, Vector2 nextPos, float time)
	{
		// A request made while a move is running ends here without moving, though the Lerp helper
		// has already overwritten the fields and set movingPlayer.
		if (moving == false)
		{
			moving = true;
			float t = 0;
			while (t < 1)
			{
				// t grows by the frame's share of the duration. At 60 fps with time 0.15, each
				// frame adds about 0.11, so the move takes about 9 frames.
				t += Time.deltaTime / time;
				// Vector3.Lerp clamps t to 1, so the last step lands exactly on nextPos. The
				// Vector2 arguments convert with z = 0, so z is set to 0.
				transform.position = Vector3.Lerp(startPos, nextPos, t);
				yield return null;
			}
			moving = false;
			movingPlayer = false;
			yield return new WaitForSeconds(.05f);
		}
	}
}
