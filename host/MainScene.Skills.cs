// The skills' part of the MainScene: the heal label (regularHeal, the lead slot's heal each turn)
// and the skill effects GameBoard spawns, each with the script that clears it: the heal flash, the
// bard's notes (kept while bardHealTurns last), the alchemist's potions, the swordsman's quakes,
// the mage's flames (the small ones kept while mageFireTurns last). The other effects stay blank.
using UnityEngine;

public static partial class Scenes
{
	static void SkillsPart(GameBoard board)
	{
		Add(typeof(regularHeal));
		board.healEffect = Prefab("healEffect", typeof(HealEffect));
		board.greenNotes = Prefab("greenNotes", typeof(GreenNotes));
		board.alchPotionHeal = Prefab("alchPotionHeal", typeof(AlchPotionHeal));
		board.quakeEffect = Prefab("quakeEffect", typeof(DestroyQuake));
		board.flameEffect = Prefab("flameEffect", typeof(FlameDestroy));
		board.flameSmall = Prefab("flameSmall", typeof(FlameSmallDestroy));
	}
}
