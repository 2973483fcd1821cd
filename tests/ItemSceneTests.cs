/*
 * Checks the trip from the map to the item scene, on to the party scene and back, and the popup
 * that refuses a party of three.
 */
using UnityEngine;
using Xunit;

public class ItemSceneTests
{
	[Fact]
	public void MapToItemsToPartyAndBackKeepsTheChangedParty()
	{
		// Four heroes chosen and no character picked, as an earlier party scene would leave them.
		DoneButton.charactersSelected = 4;
		CharPopUpMaster.charSelected = 0;
		Play.Start("ZoneSelect", "Quest1Star1=1", "ArcherUnlocked=1",
			"SwordsmanSelected=1", "MageSelected=1", "MonkSelected=1", "BardSelected=1");
		Play.Tap("ZoneToItems");
		Play.Wait(2);
		Assert.Equal("ItemScene", Application.loadedLevelName);
		Play.Tap("ChangeParty");
		Play.Wait(2);
		Assert.Equal("PartyScene", Application.loadedLevelName);
		// The four taps take the monk out and put the archer in; the checks after the return show
		// that and a count still at four.
		foreach (string tap in new[] { "rogueSelector", "CharRemoveButton", "thiefSelector", "CharAddButton" })
		{
			Play.Tap(tap);
			Play.Wait(0.2f);
		}
		Play.Tap("PartyToItem");
		Play.Wait(2);
		Assert.Equal("ItemScene", Application.loadedLevelName);
		Play.Tap("ItemConfirmButton");
		Play.Wait(2);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
		Assert.True(DoneButton.archerSelected);
		Assert.False(DoneButton.monkSelected);
		Assert.Equal(4, DoneButton.charactersSelected);
	}

	[Fact]
	public void APartyOfThreeIsRefusedWithAPopupThatATapCloses()
	{
		DoneButton.charactersSelected = 3;
		Play.Start("PartyScene");
		Play.Tap("PartyToItem");
		Play.Wait(2);
		Assert.Equal("PartyScene", Application.loadedLevelName);
		// The refusal popup sets backgroundFade.axd, and tapping the popup away clears it.
		Assert.True(backgroundFade.axd);
		Play.Tap("partySmall(Clone)");
		Play.Wait(0.1f);
		Assert.Null(GameObject.Find("partySmall(Clone)"));
		Assert.False(backgroundFade.axd);
	}
}
