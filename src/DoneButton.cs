/*
 * Loads saved party choices and progress from PlayerPrefs into static flags and GameBoard fields,
 * then acts as the confirm button of the party screen. Awake runs first: it stores a default
 * four-character party when the first quest star is not earned, reads each character's selection
 * flag, counts earned stars and subtracts what the boosts cost. Update shows the button only while
 * PartyButton.partyChangeInfo is true and no click is being handled. OnMouseDown copies the
 * selected characters' attack, health and skill values from GameBoard into PartyButton's four
 * slots in a fixed order. It then either closes the party editor or flags the party as too small.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class DoneButton : MonoBehaviour
{

	/// <summary>
	/// Party size checked by OnMouseDown: exactly 4 starts the game, and 3 or fewer raises
	/// partyTooSmall. Nothing in this class assigns it after its initial value.
	/// </summary>
	[System.NonSerialized] public static int charactersSelected = 4;

	/// <summary>
	/// The selection flags are static so other scripts share one copy; Awake overwrites these
	/// initial values from PlayerPrefs.
	/// </summary>
	[System.NonSerialized] public static bool swordsmanSelected = true;
	[System.NonSerialized] public static bool archerSelected = false;

	[System.NonSerialized] public static bool monkSelected = true;
	[System.NonSerialized] public static bool alchemistSelected = false;

	[System.NonSerialized] public static bool mageSelected = true;
	[System.NonSerialized] public static bool werewolfSelected = false;

	[System.NonSerialized] public static bool bardSelected = true;
	[System.NonSerialized] public static bool summonerSelected = false;

	/// <summary>
	/// Unlock values are copied as stored from PlayerPrefs in Awake; this class does not read them
	/// afterwards.
	/// </summary>
	[System.NonSerialized] public static int archerUnlocked;
	[System.NonSerialized] public static int alchemistUnlocked;
	[System.NonSerialized] public static int werewolfUnlocked;
	[System.NonSerialized] public static int summonerUnlocked;

	/// <summary>
	/// Raw PlayerPrefs values behind the selection flags; only a stored 1 counts as selected.
	/// </summary>
	public int swordsmanInt;
	public int mageInt;
	public int bardInt;

	public int archerInt;
	public int monkInt;

	public int werewolfInt;
	public int alchemistInt;

	public int summonerInt;

	[System.NonSerialized] public static bool charBoxColliders = true;
	[System.NonSerialized] public static bool charPlacement;
	
	/// <summary>
	/// Raised when a confirm click finds three or fewer characters; this class only ever sets it to
	/// true.
	/// </summary>
	[System.NonSerialized] public static bool partyTooSmall;
	
	/// <summary>
	/// Holds the first quest's first star; zero makes Awake write the default party to PlayerPrefs.
	/// </summary>
	public int defaultChars;
	/// <summary>
	/// Number of party slots already filled while OnMouseDown runs; the character being placed goes
	/// into slot statPlacement+1.
	/// </summary>
	public int statPlacement;
	
	/// <summary>
	/// Count of quest stars stored as 1, accumulated in Awake on top of whatever value the field
	/// starts with.
	/// </summary>
	public int starCounter;
	/// <summary>
	/// Stars not yet spent on boosts: starCounter minus each boost level from 1 to 3.
	/// </summary>
	public int starsLeft;
	
	public int boss;

	public AudioClip gameStart;
	public AudioClip errorSFX;

	/// <summary>
	/// True for the length of a confirm click, so Update hides the button and its collider until
	/// about 0.3 seconds later and a second click cannot start the handler again.
	/// </summary>
	[System.NonSerialized] public static bool backPressed;

	public void Awake ()
	{
		defaultChars = PlayerPrefs.GetInt("Quest1Star1");

		// A player without the first star always gets swordsman, mage, bard and monk stored as
		// selected, replacing any saved choice; the other four flags keep their saved values.
		if(defaultChars == 0) {
			PlayerPrefs.SetInt("SwordsmanSelected", 1);
			PlayerPrefs.SetInt("MageSelected", 1);
			PlayerPrefs.SetInt("BardSelected", 1);
			PlayerPrefs.SetInt("MonkSelected", 1);
		}

		// Each flag is true only for a stored 1; a missing key reads as 0 and gives false.
		swordsmanInt = PlayerPrefs.GetInt("SwordsmanSelected");
		if(swordsmanInt == 1) swordsmanSelected = true; else swordsmanSelected = false;

		mageInt = PlayerPrefs.GetInt("MageSelected");
		if(mageInt == 1) mageSelected = true; else mageSelected = false;

		monkInt = PlayerPrefs.GetInt("MonkSelected");
		if(monkInt == 1) monkSelected = true; else monkSelected = false;

		bardInt = PlayerPrefs.GetInt("BardSelected");
		if(bardInt == 1) bardSelected = true; else bardSelected = false;

		archerInt = PlayerPrefs.GetInt("ArcherSelected");
		if(archerInt == 1) archerSelected = true; else archerSelected = false;

		werewolfInt = PlayerPrefs.GetInt("WerewolfSelected");
		if(werewolfInt == 1) werewolfSelected = true; else werewolfSelected = false;

		alchemistInt = PlayerPrefs.GetInt("AlchemistSelected");
		if(alchemistInt == 1) alchemistSelected = true; else alchemistSelected = false;

		summonerInt = PlayerPrefs.GetInt("SummonerSelected");
		if(summonerInt == 1) summonerSelected = true; else summonerSelected = false;


		GameBoard.bestEndlessKilled = PlayerPrefs.GetInt ("EndlessKilled");
		GameBoard.levelProgress = PlayerPrefs.GetInt ("LevelProgress");
		// A missing or zero level progress is treated as level 1.
		if(GameBoard.levelProgress == 0) GameBoard.levelProgress = 1;
		boss = PlayerPrefs.GetInt ("BossDefeated");
		if(boss == 1) GameBoard.bossDefeated = true; else GameBoard.bossDefeated = false;
				
		GameBoard.quest1star1 = PlayerPrefs.GetInt ("Quest1Star1");
		GameBoard.quest1star2 = PlayerPrefs.GetInt ("Quest1Star2");
		GameBoard.quest1star3 = PlayerPrefs.GetInt ("Quest1Star3");

		GameBoard.quest2star1 = PlayerPrefs.GetInt ("Quest2Star1");
		GameBoard.quest2star2 = PlayerPrefs.GetInt ("Quest2Star2");
		GameBoard.quest2star3 = PlayerPrefs.GetInt ("Quest2Star3");

		GameBoard.quest3star1 = PlayerPrefs.GetInt ("Quest3Star1");
		GameBoard.quest3star2 = PlayerPrefs.GetInt ("Quest3Star2");
		GameBoard.quest3star3 = PlayerPrefs.GetInt ("Quest3Star3");

		GameBoard.quest4star1 = PlayerPrefs.GetInt ("Quest4Star1");
		GameBoard.quest4star2 = PlayerPrefs.GetInt ("Quest4Star2");
		GameBoard.quest4star3 = PlayerPrefs.GetInt ("Quest4Star3");


		// Adds one for each star stored as 1, across four quests of three stars each.
		if(GameBoard.quest1star1 == 1) starCounter += 1;
		if(GameBoard.quest1star2 == 1) starCounter += 1;
		if(GameBoard.quest1star3 == 1) starCounter += 1;

		if(GameBoard.quest2star1 == 1) starCounter += 1;
		if(GameBoard.quest2star2 == 1) starCounter += 1;
		if(GameBoard.quest2star3 == 1) starCounter += 1;

		if(GameBoard.quest3star1 == 1) starCounter += 1;
		if(GameBoard.quest3star2 == 1) starCounter += 1;
		if(GameBoard.quest3star3 == 1) starCounter += 1;

		if(GameBoard.quest4star1 == 1) starCounter += 1;
		if(GameBoard.quest4star2 == 1) starCounter += 1;
		if(GameBoard.quest4star3 == 1) starCounter += 1;

		GameBoard.attackBoost = PlayerPrefs.GetInt ("AttackBoost");
		GameBoard.healthBoost = PlayerPrefs.GetInt ("HealthBoost");
		GameBoard.criticalStrikeBoost = PlayerPrefs.GetInt ("SkillBoost");
		GameBoard.healBoost = PlayerPrefs.GetInt ("HealBoost");

		GameBoard.totalStars = starCounter;
		starsLeft = starCounter;

		// Each boost level from 1 to 3 costs that many stars, and any other stored level costs
		// nothing. Example: 7 stars with attack boost 2 and heal boost 1 leaves 4.
		if(GameBoard.attackBoost == 1) starsLeft -= 1;
		if(GameBoard.attackBoost == 2) starsLeft -= 2;
		if(GameBoard.attackBoost == 3) starsLeft -= 3;

		if(GameBoard.healthBoost == 1) starsLeft -= 1;
		if(GameBoard.healthBoost == 2) starsLeft -= 2;
		if(GameBoard.healthBoost == 3) starsLeft -= 3;

		if(GameBoard.criticalStrikeBoost == 1) starsLeft -= 1;
		if(GameBoard.criticalStrikeBoost == 2) starsLeft -= 2;
		if(GameBoard.criticalStrikeBoost == 3) starsLeft -= 3;

		if(GameBoard.healBoost == 1) starsLeft -= 1;
		if(GameBoard.healBoost == 2) starsLeft -= 2;
		if(GameBoard.healBoost == 3) starsLeft -= 3;

		GameBoard.starsRemaining = starsLeft;

		archerUnlocked = PlayerPrefs.GetInt("ArcherUnlocked");
		alchemistUnlocked = PlayerPrefs.GetInt("AlchemistUnlocked");
		werewolfUnlocked = PlayerPrefs.GetInt("WerewolfUnlocked");
		summonerUnlocked = PlayerPrefs.GetInt("SummonerUnlocked");


	}
	
	public void Update ()
	{
		// The button is hidden and unclickable outside party editing, and also during a click.
		if(PartyButton.partyChangeInfo == false || backPressed == true){
			renderer.enabled = false;
			collider2D.enabled = false;
		}
		else {
			renderer.enabled = true;
			collider2D.enabled = true;
		}
	}
	
	/// <summary>
	/// Coroutine: fills PartyButton slots from the selection flags, waits 0.1 seconds, accepts or
	/// rejects the party by size, and re-enables the button 0.2 seconds later.
	/// </summary>
	public IEnumerator OnMouseDown ()
	{
		backPressed = true;
		charPlacement = true;
		// Heal slot markers start at 0, which means no bard or alchemist is in the party.
		PartyButton.charHeal = 0;
		PartyButton.charHeal2 = 0;

		// The checks run in a fixed order (swordsman, mage, monk, bard, archer, werewolf,
		// alchemist, summoner), and that order decides the slots. Example: with mage, monk, bard
		// and archer selected, mage takes slot 1, monk slot 2, bard slot 3 (charHeal 3) and archer
		// slot 4.
		if(swordsmanSelected == true)
		{
			PartyButton.char1Attack  = GameBoard.swordsmanDamage;
			PartyButton.char1Health  = (int)GameBoard.maxSwordsmanHP;
			PartyButton.char1Skill = GameBoard.swordsmanSkillDamage;
			statPlacement++;
		}

		// The mage can only land in slot 1 or 2, because only the swordsman can come before it;
		// its skill value is tripled.
		if(mageSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.mageDamage;
				PartyButton.char1Health  = (int)GameBoard.maxMageHP;
				PartyButton.char1Skill = GameBoard.mageSkillDamage * 3;
			}

			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.mageDamage;
				PartyButton.char2Health = (int)GameBoard.maxMageHP;
				PartyButton.char2Skill = GameBoard.mageSkillDamage * 3;
			}
			statPlacement++;
		}
		
		// The monk can land in slots 1 to 3.
		if(monkSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.monkDamage;
				PartyButton.char1Health  = (int)GameBoard.maxMonkHP;
				PartyButton.char1Skill = GameBoard.monkSkillDamage;
			}

			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.monkDamage;
				PartyButton.char2Health = (int)GameBoard.maxMonkHP;
				PartyButton.char2Skill = GameBoard.monkSkillDamage;
			}

			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.monkDamage;
				PartyButton.char3Health = (int)GameBoard.maxMonkHP;
				PartyButton.char3Skill = GameBoard.monkSkillDamage;
			}
			statPlacement++;
		}
		
		// The bard's slot number is stored in charHeal, and its heal value is tripled as the
		// skill.
		if(bardSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.bardDamage;
				PartyButton.char1Health  = (int)GameBoard.maxBardHP;
				PartyButton.char1Skill = GameBoard.bardHeal * 3;
				PartyButton.charHeal = 1;
			}

			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.bardDamage;
				PartyButton.char2Health = (int)GameBoard.maxBardHP;
				PartyButton.char2Skill = GameBoard.bardHeal * 3;
				PartyButton.charHeal = 2;
			}

			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.bardDamage;
				PartyButton.char3Health = (int)GameBoard.maxBardHP;
				PartyButton.char3Skill = GameBoard.bardHeal * 3;
				PartyButton.charHeal = 3;
			}

			else if(statPlacement == 3)
			{
				PartyButton.char4Attack = GameBoard.bardDamage;
				PartyButton.char4Health = (int)GameBoard.maxBardHP;
				PartyButton.char4Skill = GameBoard.bardHeal * 3;
				PartyButton.charHeal = 4;
			}
			// The count rises whether or not a branch above wrote anything, so a character that
			// matches no branch still pushes later characters to higher counts.
			statPlacement++;
		}

		// From here on a character can land in any of slots 1 to 4; once statPlacement reaches 4,
		// no branch matches and nothing is written.
		if(archerSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.archerDamage;
				PartyButton.char1Health  = (int)GameBoard.maxArcherHP;
				PartyButton.char1Skill = GameBoard.archerSkillDamage;
			}
			
			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.archerDamage;
				PartyButton.char2Health = (int)GameBoard.maxArcherHP;
				PartyButton.char2Skill = GameBoard.archerSkillDamage;
			}
			
			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.archerDamage;
				PartyButton.char3Health = (int)GameBoard.maxArcherHP;
				PartyButton.char3Skill = GameBoard.archerSkillDamage;
			}

			else if(statPlacement == 3)
			{
				PartyButton.char4Attack = GameBoard.archerDamage;
				PartyButton.char4Health = (int)GameBoard.maxArcherHP;
				PartyButton.char4Skill = GameBoard.archerSkillDamage;
			}
			statPlacement++;
		}

		if(werewolfSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.werewolfDamage;
				PartyButton.char1Health  = (int)GameBoard.maxWerewolfHP;
				PartyButton.char1Skill = GameBoard.werewolfSkillDamage;
			}
			
			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.werewolfDamage;
				PartyButton.char2Health = (int)GameBoard.maxWerewolfHP;
				PartyButton.char2Skill = GameBoard.werewolfSkillDamage;
			}
			
			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.werewolfDamage;
				PartyButton.char3Health = (int)GameBoard.maxWerewolfHP;
				PartyButton.char3Skill = GameBoard.werewolfSkillDamage;
			}

			else if(statPlacement == 3)
			{
				PartyButton.char4Attack = GameBoard.werewolfDamage;
				PartyButton.char4Health = (int)GameBoard.maxWerewolfHP;
				PartyButton.char4Skill = GameBoard.werewolfSkillDamage;
			}
			statPlacement++;
		}

		// The alchemist's slot number goes to charHeal2, and its heal value is used as the skill
		// without scaling.
		if(alchemistSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.alchemistDamage;
				PartyButton.char1Health  = (int)GameBoard.maxAlchemistHP;
				PartyButton.char1Skill = GameBoard.alchemistHeal;
				PartyButton.charHeal2 = 1;
			}
			
			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.alchemistDamage;
				PartyButton.char2Health = (int)GameBoard.maxAlchemistHP;
				PartyButton.char2Skill = GameBoard.alchemistHeal;
				PartyButton.charHeal2 = 2;
			}
			
			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.alchemistDamage;
				PartyButton.char3Health = (int)GameBoard.maxAlchemistHP;
				PartyButton.char3Skill = GameBoard.alchemistHeal;
				PartyButton.charHeal2 = 3;
			}

			else if(statPlacement == 3)
			{
				PartyButton.char4Attack = GameBoard.alchemistDamage;
				PartyButton.char4Health = (int)GameBoard.maxAlchemistHP;
				PartyButton.char4Skill = GameBoard.alchemistHeal;
				PartyButton.charHeal2 = 4;
			}
			statPlacement++;
		}

		// The summoner's skill damage is tripled, as the mage's is.
		if(summonerSelected == true)
		{
			if(statPlacement == 0)
			{
				PartyButton.char1Attack  = GameBoard.summonerDamage;
				PartyButton.char1Health  = (int)GameBoard.maxSummonerHP;
				PartyButton.char1Skill = GameBoard.summonerSkillDamage * 3;
			}
			
			else if(statPlacement == 1)
			{
				PartyButton.char2Attack = GameBoard.summonerDamage;
				PartyButton.char2Health = (int)GameBoard.maxSummonerHP;
				PartyButton.char2Skill = GameBoard.summonerSkillDamage * 3;
			}
			
			else if(statPlacement == 2)
			{
				PartyButton.char3Attack = GameBoard.summonerDamage;
				PartyButton.char3Health = (int)GameBoard.maxSummonerHP;
				PartyButton.char3Skill = GameBoard.summonerSkillDamage * 3;
			}

			else if(statPlacement == 3)
			{
				PartyButton.char4Attack = GameBoard.summonerDamage;
				PartyButton.char4Health = (int)GameBoard.maxSummonerHP;
				PartyButton.char4Skill = GameBoard.summonerSkillDamage * 3;
			}
			statPlacement++;
		}

		// Stats are written before the size check, so PartyButton slots change even when the party
		// is rejected.
		yield return new WaitForSeconds(0.1f);

		// With exactly four characters, play the start sound when audio is on, close the character
		// info popup and switch the party panel from editing to display.
		if(charactersSelected == 4)
		{
		if(GameBoard.audioOn == true) audio.PlayOneShot(gameStart);
		CharPopUpMaster.charSelected = 0;
		CharPopUpMaster.showCharInfo = false;
		PartyButton.partyChangeInfo = false;
		PartyButton.partyShowInfo = true;
		// Reset so the next click fills slots starting from slot 1 again.
		statPlacement = 0;
		}

		// With three or fewer, flag the small party and play the error sound; the editor stays
		// open.
		if(charactersSelected <= 3)
		{
			partyTooSmall = true;
			statPlacement = 0;
			if(GameBoard.audioOn == true) audio.PlayOneShot(errorSFX);
		}

		yield return new WaitForSeconds(0.2f);
		// Clearing the flag lets Update show the button again if party editing is still active.
		backPressed = false;
	}

}
