// The battle's ends: the coins an enemy drops, the level-complete banner and the shop button; the
// zone's rewards popup (stars, rewards or none, the OK button), the hero-unlock popup its OK opens
// (with an OK of its own) and the boss's game-complete popup; the game-over results (the boss's
// without the counts) with their back-to-map and retry buttons. Each popup was a prefab that
// GameBoard instantiates, lost with the scenes; their parts are children here.
using UnityEngine;

public static partial class Scenes
{
	static void LevelEndPart(GameBoard board)
	{
		board.goldCoinIcon = Prefab("goldCoinIcon", typeof(GoldCoinFade), typeof(DestroyGoldCoins));
		board.goldCoinIcon2 = Prefab("goldCoinIcon2", typeof(CoinFade), typeof(DestroyGoldCoins));
		board.goldCoinIcon3 = Prefab("goldCoinIcon3", typeof(CoinFade), typeof(DestroyGoldCoins));
		board.levelCompletedText = Prefab("levelCompletedText", typeof(EnemiesApproaching));
		Add(typeof(ShopButton), typeof(ShopButtonCollider));

		GameObject unlock = Prefab("charUnlockPop");
		Parts(unlock, typeof(ArcherDestroyPop), typeof(WerewolfDestroyPop), typeof(AlchemistDestroyPop), typeof(SummonerDestroyPop), typeof(LevelCompleteButton));
		board.levelCompletePop = Prefab("levelCompletePop", typeof(QuestCompleteDestroy));
		Parts(board.levelCompletePop, typeof(Quest1StarFade), typeof(Quest2StarFade), typeof(Quest3StarFade),
			typeof(QuestReward1), typeof(QuestReward1Level), typeof(QuestReward2), typeof(QuestReward2Level),
			typeof(QuestCompleteNoRewards), typeof(QuestCompleteNoRewardsLevel), typeof(LevelCompleteButton));
		((LevelCompleteButton)board.levelCompletePop.GetComponentInChildren(typeof(LevelCompleteButton))).charUnlockPop = unlock;
		board.gameCompletePop = Prefab("gameCompletePop");
		Parts(board.gameCompletePop, typeof(LevelCompleteButton));

		board.gameOverResults = Prefab("gameOverResults", typeof(GameOverFade));
		Parts(board.gameOverResults, typeof(GameOverEnemiesText), typeof(GameOverLevels), typeof(GameOverButton),
			typeof(GameOverDonePressed), typeof(RetryButton), typeof(GameOverRetryPressed));
		board.gameOverResultsBoss = Prefab("gameOverResultsBoss", typeof(GameOverFade));
		Parts(board.gameOverResultsBoss, typeof(GameOverButton), typeof(GameOverDonePressed), typeof(RetryButton), typeof(GameOverRetryPressed));
	}
}
