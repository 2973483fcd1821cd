// The map's party and boost overlays: the party panel with its four slots' stats, the change-party
// panel (hero boxes, info cards, add/remove, Done) and the boost panels bought with stars.
// DoneButton comes first: its Awake loads the saved party, stars and boosts the others read.
using System;
using UnityEngine;

public static partial class Scenes
{
	static void MapParty()
	{
		Add(typeof(DoneButton));
		// A button with its image and its pressed offset.
		Add(typeof(YourPartyDone), typeof(DoneButtonShow), typeof(DonePressed));
		Add(typeof(PartyChangeButton), typeof(ChangePartyButton), typeof(ChangePressedLocation));
		foreach (Type t in new Type[] {
			typeof(PartyButton), typeof(PartyButtonSign), typeof(PartyPressed), typeof(PartyShowInfo),
			typeof(PartyChangeInfo), typeof(Notification), typeof(Notification2),
			typeof(StarsAvailableText), typeof(StarsAvailableText2), typeof(ReturnStarsText),
			// The change-party panel: hero boxes, pick arrows, "in party" marks, lock marks.
			typeof(guardianSelector), typeof(rangerSelector), typeof(rogueSelector), typeof(priestSelector),
			typeof(thiefSelector), typeof(wizardSelector), typeof(druidSelector), typeof(vampireSelector),
			typeof(CharSelectArrows1), typeof(CharSelectArrows2), typeof(CharSelectArrows3), typeof(CharSelectArrows4),
			typeof(CharSelectArrows5), typeof(CharSelectArrows6), typeof(CharSelectArrows7), typeof(CharSelectArrows8),
			typeof(GuardianArrow), typeof(RangerArrow), typeof(RogueArrow), typeof(PriestArrow),
			typeof(ThiefArrow), typeof(WizardArrow), typeof(DruidArrow), typeof(VampireArrow),
			typeof(ThiefLocked), typeof(WizardLocked), typeof(DruidLocked), typeof(VampireLocked),
			typeof(ThiefUnlockedClose), typeof(WizardUnlockedClose), typeof(DruidUnlockedClose), typeof(VampireUnlockedClose),
			// A hero's info card, locked or not, and its buttons.
			typeof(CharInfoButton), typeof(CharInfoBack), typeof(CharPopUpMaster), typeof(CharPopUpMasterHeal),
			typeof(SwordsmanInfo), typeof(MageInfo), typeof(MonkInfo), typeof(BardInfo),
			typeof(ArcherInfo), typeof(AlchemistInfo), typeof(WerewolfInfo), typeof(SummonerInfo),
			typeof(ArcherLocked), typeof(AlchemistLocked), typeof(WerewolfLocked), typeof(SummonerLocked),
			typeof(LockedButton), typeof(CharAddButton), typeof(CharAddPressed), typeof(CharRemoveButton),
			typeof(CharRemovePressed), typeof(CharGreyAddButton), typeof(PartyTooSmall), typeof(backButtonPressed),
			typeof(backgroundFade),
			// The party panel: the heroes in their slots, each slot's stats with the boosts.
			typeof(SwordsmanEdit), typeof(MageEdit), typeof(MonkEdit), typeof(BardEdit),
			typeof(ArcherEdit), typeof(WerewolfEdit), typeof(AlchemistEdit), typeof(SummonerEdit),
			typeof(MageStarEdit), typeof(MonkStarEdit), typeof(BardStarEdit), typeof(ArcherStarEdit),
			typeof(WerewolfStarEdit), typeof(AlchemistStarEdit), typeof(SummonerStarEdit),
			typeof(CharAttackStat1), typeof(CharAttackStat2), typeof(CharAttackStat3), typeof(CharAttackStat4),
			typeof(CharHealthStat1), typeof(CharHealthStat2), typeof(CharHealthStat3), typeof(CharHealthStat4),
			typeof(CharSkillStat1), typeof(CharSkillStat2), typeof(CharSkillStat3), typeof(CharSkillStat4),
			typeof(HealthBoostNone), typeof(HealthBoost1), typeof(HealthBoost2), typeof(HealthBoost3),
			typeof(AttackBoostNone), typeof(AttackBoost1), typeof(AttackBoost2), typeof(AttackBoost3),
			typeof(HealBoostNone), typeof(HealBoost1), typeof(HealBoost2), typeof(HealBoost3),
			typeof(SkillBoostNone), typeof(SkillBoost1), typeof(SkillBoost2), typeof(SkillBoost3),
			typeof(BlueHealthStar1), typeof(BlueHealthStar2), typeof(BlueHealthStar3),
			typeof(BlueAttackStar1), typeof(BlueAttackStar2), typeof(BlueAttackStar3),
			typeof(BlueHealstar1), typeof(BlueHealStar2), typeof(BlueHealStar3),
			typeof(BlueSkillStar1), typeof(BlueSkillStar2), typeof(BlueSkillStar3),
			typeof(BoostTutorial), typeof(BoostTutorialFade),
			// The boost panels (1 health, 2 attack, 3 heal, 4 skill): levels A 3 .. D 0.
			typeof(Boost1Selector), typeof(Boost1ASelector), typeof(Boost1BSelector), typeof(Boost1CSelector), typeof(Boost1DSelector),
			typeof(Boost2Selector), typeof(Boost2ASelector), typeof(Boost2BSelector), typeof(Boost2CSelector), typeof(Boost2DSelector),
			typeof(Boost3Selector), typeof(Boost3ASelector), typeof(Boost3BSelector), typeof(Boost3CSelector), typeof(Boost3DSelector),
			typeof(Boost4Selector), typeof(Boost4ASelector), typeof(Boost4BSelector), typeof(Boost4CSelector), typeof(Boost4DSelector),
			typeof(CheckMarkBoost1A), typeof(CheckMarkBoost1B), typeof(CheckMarkBoost1C), typeof(CheckMarkBoost1D),
			typeof(CheckMarkBoost2A), typeof(CheckMarkBoost2B), typeof(CheckMarkBoost2C), typeof(CheckMarkBoost2D),
			typeof(CheckMarkBoost3A), typeof(CheckMarkBoost3B), typeof(CheckMarkBoost3C), typeof(CheckMarkBoost3D),
			typeof(CheckMarkBoost4A), typeof(CheckMarkBoost4B), typeof(CheckMarkBoost4C), typeof(CheckMarkBoost4D),
			typeof(XMarkBoost1A), typeof(XMarkBoost1B), typeof(XMarkBoost1C), typeof(XMarkBoost2A), typeof(XMarkBoost2B), typeof(XMarkBoost2C),
			typeof(XMarkBoost3A), typeof(XMarkBoost3B), typeof(XMarkBoost3C), typeof(XMarkBoost4A), typeof(XMarkBoost4B), typeof(XMarkBoost4C),
			typeof(BoostsPop), typeof(BoostsPopBack), typeof(BoostBackPressed) })
			Add(t);
	}
}
