/*
 * Drives the title scene with taps and waits: once the title shows, a tap loads the map, while an
 * early tap is refused.
 */
using UnityEngine;
using Xunit;

public class StartTests
{
	[Fact]
	public void TitleFadesInAndATapLoadsTheMap()
	{
		Play.Start("Title");
		Play.Wait(3);
		Assert.True(global::Title.play);
		Assert.Contains("  Title ", Scenes.Look());
		Play.Tap("Title");
		Play.Wait(2);
		Assert.Equal("ZoneSelect", Application.loadedLevelName);
	}

	[Fact]
	public void ATapBeforeTheTitleShowsDoesNotLoadTheMap()
	{
		// The static flag outlives each test, so it is cleared before the scene starts.
		global::Title.play = false;
		Play.Start("Title");
		Play.Wait(1);
		Assert.False(Engine.Tap("Title", 1));
		Play.Wait(2);
		Assert.Equal("Title", Application.loadedLevelName);
	}
}
