/*
 * Tests the title scene's options panel, sound toggles, share button and sign-in messages. Each
 * test starts the scene from a fixed state, and some also capture console output so they can
 * search what the engine printed.
 */
using System;
using System.IO;
using UnityEngine;
using Xunit;

public class TitleTests
{
	static void StartTitle()
	{
		// Static flags carry over between tests, so the title, options panel and sound settings
		// are reset before the scene loads.
		global::Title.play = false;
		OptionsMenu.options = OptionsMenu.optionsHide = false;
		GameBoard.musicOn = GameBoard.audioOn = true;
		Play.Start("Title");
		Play.Wait(5);
	}

	static string Output(Action run)
	{
		TextWriter before = Console.Out;
		var text = new StringWriter();
		Console.SetOut(text);
		// The finally restores the old writer even if the action throws, so later output still
		// reaches the console.
		try { run(); } finally { Console.SetOut(before); }
		return text.ToString();
	}

	[Fact]
	public void OptionsTurnMusicAndSoundOffAndOnThroughTaps()
	{
		StartTitle();
		Play.Tap("OptionsMenu");
		Play.Wait(1);
		Play.Tap("MusicOnOff");
		Play.Wait(0.1f);
		Assert.False(GameBoard.musicOn);
		Assert.Equal(0, Play.Find<TitleScreenSong>("TitleScreenSong").audio.volume);
		Assert.True(Play.Find<MusicOff>("MusicOff").renderer.enabled);
		Play.Tap("MusicOnOff");
		Play.Wait(0.1f);
		Assert.Equal(0.9f, Play.Find<TitleScreenSong>("TitleScreenSong").audio.volume);
		Play.Tap("SFXOnOff");
		Assert.False(GameBoard.audioOn);
		Play.Tap("TitleBackButton");
		// With sound effects off, the back button's tap plays no one-shot clip.
		Assert.Null(Play.Find<TitleBackButton>("TitleBackButton").audio.lastOneShot);
		Play.Wait(1);
		Play.Tap("Title");
		Play.Wait(2);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
	}

	[Fact]
	public void TheTwitterButtonOpensItsAddress()
	{
		StartTitle();
		Play.Tap("OptionsMenu");
		Play.Wait(1);
		Assert.Contains("OpenURL https://twitter.com/", Output(() => { Play.Tap("TwitterButton"); Play.Wait(0.2f); }));
	}

	[Fact]
	public void GameCenterSignInIsRefusedAndTheLeaderboardOpensOnTheMap()
	{
		// Sign-in fails while the scene starts, so the capture wraps StartTitle itself.
		Assert.Contains("Failed to authenticate", Output(StartTitle));
		Play.Tap("Title");
		Play.Wait(2);
		Assert.NotNull(GameObject.Find("GameCenterController"));
		Assert.Contains("  LeaderboardButton ", Scenes.Look());
		Assert.Contains("ShowLeaderboardUI", Output(() => Play.Tap("LeaderboardButton")));
	}

	[Fact]
	public void TheMusicButtonTakesNoTapWhileThePanelIsClosedOrOpening()
	{
		StartTitle();
		Assert.False(Engine.Tap("MusicOnOff", 1));
		Play.Tap("OptionsMenu");
		Play.Wait(0.2f);
		// 0.2 s after the tap, the panel is still opening, so the music button still refuses the
		// tap.
		Assert.False(Engine.Tap("MusicOnOff", 1));
		Play.Wait(0.5f);
		Play.Tap("TitleBackButton");
		Play.Wait(0.1f);
		Assert.False(Engine.Tap("MusicOnOff", 1));
		Assert.True(GameBoard.musicOn);
	}
}
