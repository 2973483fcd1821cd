// The older "ItemScene" and "PartyScene".
using UnityEngine;

public static partial class Scenes
{
	static void ItemScene()
	{
		Add(typeof(SceneFadeInOutTitle4));
		Add(typeof(backgroundFade));
		WithSprite(Add(typeof(DoneButton2)));
		WithSprite(Add(typeof(ChangeParty)));
		PartyButton2 party = WithSprite(Add(typeof(PartyButton2))).GetComponent<PartyButton2>();
		ItemConfirmButton confirm = WithSprite(Add(typeof(ItemConfirmButton))).GetComponent<ItemConfirmButton>();
		// partybutton2's note: the itemSmall panel is a PartySmall, which closes it.
		party.itemSmall = confirm.itemSmall = Prefab("itemSmall", typeof(PartySmall));
	}

	static void PartyScene()
	{
		Add(typeof(SceneFadeInOutTitle2));
		Add(typeof(backgroundFade));
		WithSprite(Add(typeof(UnlockCloseButton)));
		Add(typeof(CharPopUpMaster));
		Add(typeof(CharPopUpMasterHeal));
		// The eight heroes (charSelected 1 to 8; the first four always drawn), each with the
		// arrow that marks it in the party.
		WithSprite(Add(typeof(guardianSelector)));
		WithSprite(Add(typeof(rangerSelector)));
		WithSprite(Add(typeof(rogueSelector)));
		WithSprite(Add(typeof(priestSelector)));
		Add(typeof(thiefSelector));
		Add(typeof(wizardSelector));
		Add(typeof(druidSelector));
		Add(typeof(vampireSelector));
		Add(typeof(GuardianArrow));
		Add(typeof(RangerArrow));
		Add(typeof(RogueArrow));
		Add(typeof(PriestArrow));
		Add(typeof(ThiefArrow));
		Add(typeof(WizardArrow));
		Add(typeof(DruidArrow));
		Add(typeof(VampireArrow));
		Add(typeof(CharAddButton));
		Add(typeof(CharAddPressed));
		Add(typeof(CharGreyAddButton));
		Add(typeof(CharRemoveButton));
		Add(typeof(CharRemovePressed));
		WithSprite(Add(typeof(PartyToItem))).GetComponent<PartyToItem>().partySmall =
			Prefab("partySmall", typeof(PartySmall));
	}
}
