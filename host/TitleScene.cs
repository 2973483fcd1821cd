// The "Title" scene: the title and its song, the logo, the options button and panel (music and
// sound-effects buttons with their "off" marks, Twitter, back), and Game Center's sign-in.
using UnityEngine;

public static partial class Scenes
{
	static void Title()
	{
		GameObject title = Add(typeof(Title));
		Add(typeof(PlayPressed)).transform.parent = title.transform;
		Add(typeof(TitleScreenSong));
		Add(typeof(LogoHide), typeof(LogoScale));
		Add(typeof(TitleScale));
		Add(typeof(TownScale));
		Add(typeof(SceneFadeInOutTitle));
		GameObject options = Add(typeof(OptionsMenu), typeof(OptionsButtonLocation), typeof(OptionsScale));
		Add(typeof(OptionsPressed)).transform.parent = options.transform;
		Add(typeof(OptionsPopUp));
		Add(typeof(MusicOnOff), typeof(OptionsButtons));
		Add(typeof(MusicOff), typeof(OptionsButtonNoCollider));
		Add(typeof(SFXOnOff), typeof(OptionsButtons));
		Add(typeof(SFXoff), typeof(OptionsButtonNoCollider));
		Add(typeof(TwitterButton), typeof(OptionsButtonNoCollider));
		Add(typeof(TitleBackButton));
		Add(typeof(GameCenterController));
	}
}
