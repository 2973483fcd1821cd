/*
 * Exercises the map's party panel. OpenPanel loads ZoneSelect with comma-joined prefs and opens
 * the panel. The tests tap selectors and buttons through Tap, then read the stat texts in slots 1
 * to 4, renderer visibility, DoneButton and GameBoard statics, and the saved boost prefs. Together
 * they cover boosted stats, changing the party, buying and refunding boosts with stars, and the
 * party-size limits.
 */
using UnityEngine;
using Xunit;

public class PartyTests
{
	/// <summary>
	/// OpenPanel splits this on commas into separate prefs: swordsman, monk, bard and archer
	/// chosen, with the archer unlocked.
	/// </summary>
	const string Party = "SwordsmanSelected=1,MonkSelected=1,BardSelected=1,ArcherSelected=1,ArcherUnlocked=1";
	const string SixStars = "Quest1Star1=1,Quest1Star2=1,Quest1Star3=1,Quest2Star1=1,Quest2Star2=1,Quest2Star3=1";

	// The map as a fresh start leaves it, with the saved progress given, its party panel open.
	static void OpenPanel(string prefs)
	{
		// Panel, info and selection statics reset so the panel opens in its first state.
		PartyButton.partyShowInfo = PartyButton.partyChangeInfo = YourPartyDone.showBoostInfo = CharPopUpMaster.showCharInfo = false;
		PartyButton.charHeal = PartyButton.charHeal2 = CharPopUpMaster.charSelected = 0;
		DoneButton.charactersSelected = 4;
		Play.Start("ZoneSelect", prefs.Split(','));
		Play.Wait(1);
		Play.Tap("PartyButton");
		Play.Wait(0.5f);
	}

	static void Tap(params string[] names)
	{
		foreach (string name in names)
		{
			Play.Tap(name);
			Play.Wait(0.5f);
		}
	}

	/// <summary>
	/// Each slot's text is followed by a space, so expected strings end with a space.
	/// </summary>
	static string Texts(string name)
	{
		string all = "";
		for (int slot = 1; slot <= 4; slot++)
			all += Play.Find<TextMesh>(name + slot).text + " ";
		return all;
	}

	static bool Shows(string name)
	{
		// Visibility comes from Renderer.enabled, so a hidden object still exists; GameObject.Find
		// is used where absence is the point.
		return Play.Find<Renderer>(name).enabled;
	}

	[Fact]
	public void PartyPanelShowsTheFourHeroesWithBoostedStats()
	{
		OpenPanel(Party + "," + SixStars + ",AttackBoost=1,HealthBoost=2,SkillBoost=1");
		// Swordsman damage 25 plus 3 for attack tier 1 gives 28; his health 160 plus 25 for tier 2
		// gives 185; his skill 10 times 1.2 gives 12.
		Assert.Equal("28 33 13 18 ", Texts("CharAttackStat"));
		Assert.Equal("185 305 125 165 ", Texts("CharHealthStat"));
		Assert.Equal("12 48 45 42 ", Texts("CharSkillStat"));
		// Six stars less the 1 + 2 + 1 boost levels held leaves the 2 shown.
		Assert.Equal("2", Play.Find<TextMesh>("StarsAvailableText").text);
		Assert.True(Shows("ArcherEdit") && !Shows("MageEdit") && Shows("BlueHealthStar2"));
	}

	[Fact]
	public void ChangePartyReadsInfoRemovesAddsAndDoneKeepsIt()
	{
		OpenPanel(Party + ",Quest1Star1=1,AlchemistUnlocked=1");
		// The druid is locked, so the locked button shows and there is no add button.
		Tap("PartyChangeButton", "druidSelector");
		Assert.True(Shows("WerewolfLocked") && Shows("LockedButton") && !Shows("CharAddButton"));
		Assert.NotNull(GameObject.Find("DruidLocked"));
		Tap("thiefSelector");
		Assert.True(Shows("ArcherInfo") && Shows("CharRemoveButton"));
		Tap("CharRemoveButton", "rangerSelector", "CharAddButton", "DoneButton");
		Assert.True(PartyButton.partyShowInfo && DoneButton.mageSelected && !DoneButton.archerSelected);
		// The mage now fills the archer's place, shown unboosted.
		Assert.Equal("25 10 30 10 ", Texts("CharAttackStat"));
	}

	[Fact]
	public void BoostsBoughtWithStarsAreSavedAndShow()
	{
		OpenPanel(Party + "," + SixStars);
		Tap("Boost1Selector");
		Assert.True(Shows("CheckMarkBoost1D"));
		// The taps end at health 2, attack 1, heal 1 and skill 2, spending all six stars.
		Tap("Boost1BSelector", "Boost2Selector", "Boost2CSelector", "Boost3Selector", "Boost3CSelector", "Boost4Selector", "Boost4BSelector");
		Assert.Equal(0, GameBoard.starsRemaining);
		Assert.Equal("2 1 1 2", PlayerPrefs.GetInt("HealthBoost") + " " + PlayerPrefs.GetInt("AttackBoost") + " " + PlayerPrefs.GetInt("HealBoost") + " " + PlayerPrefs.GetInt("SkillBoost"));
		Assert.Equal("185 305 125 165 ", Texts("CharHealthStat"));
		Assert.Equal("14 54 56 47 ", Texts("CharSkillStat"));
		Tap("Boost1Selector");
		// Reopening boost 1 marks the current level B rather than D.
		Assert.True(Shows("CheckMarkBoost1B") && !Shows("CheckMarkBoost1D"));
	}

	[Fact]
	public void PartyRules_AFullPartyTakesNoFifthAndDoneNeedsFour()
	{
		OpenPanel(Party + ",Quest1Star1=1,AlchemistUnlocked=1");
		// With four heroes already chosen, adding is refused and the grey add button shows.
		Tap("PartyChangeButton", "wizardSelector");
		Assert.False(Engine.Tap("CharAddButton", 1));
		Assert.True(Shows("CharGreyAddButton"));
		Tap("guardianSelector", "CharRemoveButton", "DoneButton");
		// Done with three heroes shows PartyTooSmall and leaves the panel in change mode.
		Assert.True(Shows("PartyTooSmall") && PartyButton.partyChangeInfo && !PartyButton.partyShowInfo);
		Assert.Equal(3, DoneButton.charactersSelected);
	}

	[Fact]
	public void BoostRules_AnUnaffordableLevelIsRefusedAndLoweringRefunds()
	{
		OpenPanel(Party + ",Quest1Star1=1,Quest1Star2=1,Quest1Star3=1,HealthBoost=1");
		Tap("Boost2Selector", "Boost2ASelector");
		// Level A of the attack boost costs more than the two stars left, so nothing is bought and
		// the X mark shows.
		Assert.True(GameBoard.attackBoost == 0 && GameBoard.starsRemaining == 2 && YourPartyDone.showBoostInfo);
		Assert.True(Shows("XMarkBoost2A"));
		Tap("BoostsPopBack", "Boost1Selector", "Boost1DSelector");
		// Lowering health to D returns its star, giving 3, and saves HealthBoost as 0.
		Assert.Equal(3, GameBoard.starsRemaining);
		Assert.Equal(0, PlayerPrefs.GetInt("HealthBoost"));
	}
}
