// MainScene's tutorial (run while the saved TutorialComplete is not 1): the guide (GameBoard.rocky,
// RockyScript), the book GameBoard puts up for each page (howToPlay: the tappable book, its text,
// the page texts and the page arrows; the book goes when tutorialOn drops between pages), the
// "tutorial complete" text, and in the scene the page's background, label and tap hints.
using System;
using UnityEngine;

public static partial class Scenes
{
	static void TutorialPart(GameBoard board)
	{
		board.rocky = Prefab("rocky", typeof(RockyScript));
		board.howToPlay = Prefab("howToPlay", typeof(TutorialBook));
		Parts(board.howToPlay,
			typeof(HowToPlayText), typeof(TutorialIntro1), typeof(TutorialIntro2), typeof(TutorialIntro3),
			typeof(TutorialIntro4), typeof(TutorialIntro5), typeof(TutorialPage1), typeof(TutorialPage2),
			typeof(TutorialPage3), typeof(TutorialPage4), typeof(TutorialPage5), typeof(TutorialPage6),
			typeof(TutorialPage7), typeof(TutorialPage8), typeof(TutorialPage9), typeof(TutorialBookLeft),
			typeof(TutorialBookRight));
		board.tutorialCompleteText = Prefab("tutorialCompleteText", typeof(TutorialCompleteText));
		board.tutorialCompleteText.renderer.enabled = false;
		foreach (Type t in new[] {
			typeof(TutorialBorder), typeof(TutorialBookLabel), typeof(TapToHeal), typeof(TapToSkill),
			typeof(TapToStartGame), typeof(TapToSwap), typeof(TapToSwap2) })
			Add(t);
	}
}
