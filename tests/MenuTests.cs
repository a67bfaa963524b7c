/*
 * Checks the intro, language, options, quality, resolution, loading and save-reset scripts. Each
 * test presets PlayerPrefs or engine statics and attaches a script through Host. It then runs
 * half-second frames or presses a button, and reads the keys, statics or object states that the
 * script set.
 */
using UnityEngine;
using Xunit;

public class MenuTests : SceneTest
{
	[Fact]
	public void IntroWalksRoarsIdlesThenFadesAndLoadsTheLanguageChoice()
	{
		var intro = Host.Attach<Intro>();
		// Host gives each clip a new AnimationClip of length 0, so the walk and roar lengths are
		// set here to give the timeline. The walk sound comes by 3 s and the roar by 3.5 s, then
		// the idle and both LB objects at 5.5 s. The fade-out at speed 0.4 starts by 7.5 s, and
		// the start level loads at 9.5 s.
		intro.RexWalk.length = 1;
		intro.RexRoar.length = 2;
		Host.Attach<FadeInOut>();
		Host.Run(3);
		Assert.Equal(new[] { intro.RexWalk1 }, intro.Saund.audio.played);
		Assert.Equal(new[] { intro.RexWalk }, intro.Rex.animation.played);
		Host.Run(0.5f);
		Assert.Equal(new[] { intro.RexWalk1, intro.RexRoar1 }, intro.Saund.audio.played);
		Assert.Equal(intro.RexRoar, intro.Rex.animation.clip);
		Host.Run(1.5f);
		Assert.False(intro.LB.active);
		Host.Run(0.5f);
		Assert.Equal(new[] { intro.RexWalk, intro.RexRoar, intro.RexIdle }, intro.Rex.animation.played);
		Assert.Equal(intro.RexIdle1, intro.Saund.audio.played[2]);
		Assert.True(intro.LB.active && intro.LB1.active);
		Host.Run(2);
		Assert.Equal(1, FadeInOut.fadeDir);
		Assert.Equal(0.4f, FadeInOut.fadeSpeed);
		Host.Run(1.5f);
		Assert.Null(Application.loadedLevelName);
		Host.Run(0.5f);
		Assert.Equal("start", Application.loadedLevelName);
	}

	[Fact]
	public void IntroLoadsTheMainMenuOnceALanguageWasChosen()
	{
		// A saved Leng of 1 is expected to send the intro to MainMenu instead of start.
		PlayerPrefs.SetInt("Leng", 1);
		Host.Attach<Intro>();
		Host.Run(10);
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Fact]
	public void TheScreenFadesInAtTheSceneStartAndOutOnceFadeDirIsOne()
	{
		// Traced: Start puts alpha at 1 and fadeDir at -1, so the first frame gives 1 - 0.5 x 0.5
		// = 0.75, and four more frames reach 0 by clamping. At speed 0.4, two frames add 0.2 each
		// to reach 0.4, compared to four places for float error, and four more clamp at 1.
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.5f;
		var fade = Host.Attach<FadeInOut>();
		Host.Run(0.5f);
		Assert.Equal(0.75f, fade.alpha);
		Host.Run(2);
		Assert.Equal(0f, fade.alpha);
		FadeInOut.fadeDir = 1;
		FadeInOut.fadeSpeed = 0.4f;
		Host.Run(1);
		Assert.Equal(0.4f, fade.alpha, 4);
		Host.Run(2);
		Assert.Equal(1f, fade.alpha);
	}

	[Theory]
	[InlineData("rus", 1)]
	[InlineData("eng", 2)]
	public void TheFirstLanguageChoiceIsSavedAndLoadsTheMainMenu(string button, int language)
	{
		// Leng is expected to become 1 whichever language is chosen, while NewLeng holds the
		// choice.
		Press(Host.Attach<StartMenu>(), button);
		Assert.Equal(language, PlayerPrefs.GetInt("NewLeng"));
		Assert.Equal(1, PlayerPrefs.GetInt("Leng"));
		Assert.Equal("MainMenu", Application.loadedLevelName);
	}

	[Theory]
	[InlineData("rus", 1, "rusoptions", "rusoptions1")]
	[InlineData("eng", 2, "engoption", "engoption1")]
	public void TheOptionsShowTheChosenLanguagesObjectsOnly(string button, int language, string option, string option1)
	{
		var options = Host.Attach<RUSENGOptions>();
		ShowAllBut(option, option1);
		Press(options, button);
		Assert.Equal(new[] { option, option1 }, Shown());
		Assert.Equal(language, PlayerPrefs.GetInt("NewLeng"));
	}

	[Theory]
	[InlineData(1, true)]
	[InlineData(2, false)]
	[InlineData(3, null)]
	public void ObjectsFollowTheSavedLanguage(int language, bool? russian)
	{
		PlayerPrefs.SetInt("NewLeng", language);
		var objects = Host.Attach<RUSENG>();
		// Both objects start opposite to the expectation; for language 3 both start shown and are
		// expected to stay so.
		objects.thisObjectRU.active = russian != true;
		objects.thisObjectENG.active = russian != false;
		Host.Run(0.5f);
		Assert.Equal(russian != false, objects.thisObjectRU.active);
		Assert.Equal(russian != true, objects.thisObjectENG.active);
	}

	[Theory]
	[InlineData("low", QualityLevel.Fastest, false)]
	[InlineData("medium", QualityLevel.Simple, false)]
	[InlineData("higt", QualityLevel.Beautiful, true)]
	[InlineData("Ultra", QualityLevel.Fantastic, true)]
	public void QualitySetsTheLevelAndTheGrassThatTheSettingsMenuShows(string button, QualityLevel level, bool grass)
	{
		// seting and Trava start opposite to the expected result. Beautiful and Fantastic are
		// expected to show the grass and save 0, and the lower two to hide it and save 1.
		// SettingsMenu is then expected to show its grass for a saved 0.
		PlayerPrefs.SetInt("seting", grass ? 1 : 0);
		var settings = Host.Attach<NGUIPausaSettings>();
		settings.Trava.active = !grass;
		Press(settings, button);
		Assert.Equal(level, QualitySettings.currentLevel);
		Assert.Equal(grass, settings.Trava.active);
		Assert.Equal(grass ? 0 : 1, PlayerPrefs.GetInt("seting"));
		var menu = Host.Attach<SettingsMenu>();
		menu.trava.active = !grass;
		Host.Run(0.5f);
		Assert.Equal(grass, menu.trava.active);
	}

	[Theory]
	[InlineData(1920, 1080, 1280, 800, 60)]
	[InlineData(1920, 1200, 1280, 800, 60)]
	[InlineData(2560, 1440, 1280, 800, 60)]
	[InlineData(1600, 1200, 1400, 1050, 30)]
	[InlineData(2048, 1536, 1400, 1050, 30)]
	[InlineData(1366, 768, 1366, 768, 0)]
	public void TheResolutionIsSetForTheListedDisplaysOnly(int width, int height, int newWidth, int newHeight, int refreshRate)
	{
		// A refresh rate of 0 in the data means SetResolution is not expected to be called. The
		// preset resolution, with its rate of 0, and windowed mode then stay as they were, as for
		// 1366 x 768.
		Screen.currentResolution = new Resolution { width = width, height = height };
		Screen.fullScreen = false;
		Host.Attach<ResolAND>();
		Host.Run(0.5f);
		Assert.Equal(new Resolution { width = newWidth, height = newHeight, refreshRate = refreshRate }, Screen.currentResolution);
		Assert.Equal(refreshRate != 0, Screen.fullScreen);
	}

	[Fact]
	public void TheLoadingScreenLoadsTheBriefingAfterFourSeconds()
	{
		Host.Attach<Load1>();
		// Eight frames end four seconds after the first frame began; the load is expected only in
		// the ninth.
		Host.Run(4);
		Assert.Null(Application.loadedLevelName);
		Host.Run(0.5f);
		Assert.Equal("Brifing", Application.loadedLevelName);
	}

	[Fact]
	public void ResettingTheSaveDeletesEveryKey()
	{
		// These two keys stand for every key the reset should clear.
		PlayerPrefs.SetInt("CountB", 5000);
		PlayerPrefs.SetInt("weapon", 2);
		Host.Attach<DellAllPrefs>();
		Host.Run(0.5f);
		Assert.Equal(0, PlayerPrefs.GetInt("CountB"));
		Assert.Equal(0, PlayerPrefs.GetInt("weapon"));
	}

	[Fact]
	public void TheCameraStartIsReset()
	{
		Host.Attach<TTT>();
		Host.Run(0.5f);
		Assert.Equal(-5, PlayerPrefs.GetInt("CX"));
		Assert.Equal(-5, PlayerPrefs.GetInt("CY"));
	}
}
