/*
 * Checks the hunt scripts: level wins after pickups, coins and rewards added to the saved CountB,
 * the win screen's return to the briefing, the car menu, artefacts and footstep sounds. Time is
 * driven with Host.Run in half-second frames, so a wait of N seconds spans 2N frames. The footstep
 * tests call Engine.Step with other lengths to land just before and just after a step's length.
 */
using System;
using UnityEngine;
using Xunit;

public class HuntTests : SceneTest
{
	// At the win: exit closed, win screen, the banner of the saved language.
	static void AssertWon(dynamic level, int language)
	{
		Assert.False(level.Exite.collider.enabled);
		Assert.True(level.LevelWin.active);
		Assert.Equal(language == 1, level.WinLevelRUS.active);
		Assert.Equal(language == 2, level.WinLevelENG.active);
	}

	[Theory]
	[InlineData(typeof(LevelDino), typeof(DinozavrPicap), 1)]
	[InlineData(typeof(LevelDino4), typeof(dinozavrPicap4), 2)]
	[InlineData(typeof(LevelDino6), typeof(DinozavrPicap6), 1)]
	[InlineData(typeof(LevelDino7), typeof(DinozavrPicap7), 2)]
	[InlineData(typeof(LevelDino9), typeof(DinozavrPicap9), 1)]
	public void OnePickupWinsTheHuntOnce(Type levelType, Type picapType, int language)
	{
		PlayerPrefs.SetInt("NewLeng", language);
		var level = Attach(levelType);
		var picap = Attach(picapType);
		ShowAllBut("LevelWin", "DinoON", "CarON", language == 1 ? "WinLevelRUS" : "WinLevelENG");
		Host.Run(0.5f);
		picap.Picap();
		Assert.False(picap.Dinozavr.active);
		// Timeline from the pickup at 0.5 s: the win comes in the next frame at 1.0 s, and DinoOFF
		// stays shown through 3.5 s before being swapped for DinoON at 4.0 s. CarON is shown by
		// 7.0 s, and the final sound is played just once over the whole run.
		Host.Run(0.5f);
		AssertWon(level, language);
		Assert.Equal(new[] { level.finalSound }, level.audioEnter.played);
		Host.Run(2.5f);
		Assert.True(level.DinoOFF.active);
		Host.Run(0.5f);
		Assert.False(level.DinoOFF.active);
		Assert.True(level.DinoON.active);
		Assert.False(level.CarON.active);
		Host.Run(3);
		Assert.True(level.CarON.active);
		Assert.Single(level.audioEnter.played);
	}

	[Fact]
	public void LevelThreeIsWonWhenItsPickupFirstBecomesActive()
	{
		var level = Host.Attach<LevelDino3>();
		var picap = Host.Attach<DinozavrPicap3>();
		// The pickup's object starts inactive, so Engine does not start its script. The win is
		// expected only in the frame after the object is made active, when its script first
		// starts.
		picap.gameObject.active = false;
		Host.Run(1);
		Assert.False(level.LevelWin.active);
		picap.gameObject.active = true;
		Host.Run(0.5f);
		AssertWon(level, 0);
		Host.Run(6);
		Assert.True(level.CarON.active);
	}

	[Fact]
	public void ALanguageOtherThanRussianOrEnglishLeavesBothBanners()
	{
		// 3 is neither Russian (1) nor English (2), so the ENG banner, preset shown, is expected
		// to stay shown and RUS to stay hidden.
		PlayerPrefs.SetInt("NewLeng", 3);
		var level = Host.Attach<LevelDino>();
		level.WinLevelENG.active = true;
		Host.Run(0.5f);
		Host.Attach<DinozavrPicap>().Picap();
		Host.Run(0.5f);
		Assert.True(level.LevelWin.active);
		Assert.True(level.WinLevelENG.active);
		Assert.False(level.WinLevelRUS.active);
	}

	[Theory]
	[InlineData(typeof(LevelDino2), typeof(DinozavrPicap2), 4, 1)]
	[InlineData(typeof(LevelDino5), typeof(DinozavrPicap5), 3, 2)]
	[InlineData(typeof(LevelDino8), typeof(DinozavrPicap8), 4, 1)]
	public void EachPickupSwapsTheNextDinosaurAndTheLastWins(Type levelType, Type picapType, int dinosaurs, int language)
	{
		PlayerPrefs.SetInt("NewLeng", language);
		var level = Attach(levelType);
		var picap = Attach(picapType);
		ShowAllBut("LevelWin", "CarON", "WinLevelRUS", "WinLevelENG", "DinoON1", "DinoON2", "DinoON3", "DinoON4");
		Host.Run(0.5f);
		// Each pickup n is expected to swap DinoOFFn for DinoONn in the following frame, with no
		// win before the last. LevelDino5 has three such dinosaurs and the others four.
		for (int n = 1; n <= dinosaurs; n++)
		{
			Assert.False(level.LevelWin.active);
			picap.Picap();
			Host.Run(0.5f);
			Assert.False(Find("DinoOFF" + n).active);
			Assert.True(Find("DinoON" + n).active);
		}
		// LevelWin shows and the exit closes right after the last swap. The banners and final
		// sound are expected within the next second, and CarON three seconds after that but not
		// earlier.
		Assert.False(level.Exite.collider.enabled);
		Assert.True(level.LevelWin.active);
		Assert.Empty(level.audioEnter.played);
		Host.Run(1);
		AssertWon(level, language);
		Assert.Equal(new[] { level.finalSound }, level.audioEnter.played);
		Host.Run(2.5f);
		Assert.False(level.CarON.active);
		Host.Run(0.5f);
		Assert.True(level.CarON.active);
	}

	[Fact]
	public void CoinsAndRewardsAddToTheSavedCoinsThatTheLabelShows()
	{
		Host.Attach<TestCoints>();
		Host.Run(0.5f);
		Assert.Equal(1040, PlayerPrefs.GetInt("CountB"));
		var label = Host.Attach<vzorON>();
		var coin = Host.Attach<Coints>();
		coin.ih = 5;
		var reward = Host.Attach<CointDino>();
		reward.Coints = 100;
		Host.Attach<CointDino>().Coints = 100;
		Host.Run(0.5f);
		// The coin's 5 is expected in the label within the first frame (1040 + 5 = 1045). The two
		// CointDino rewards of 100 arrive only in the fifth frame: 1045 + 200 = 1245.
		Assert.Equal("1045", label.BottleCount.text);
		Assert.Equal(new[] { coin.pickSound }, coin.audioEnter.played);
		Assert.False(coin.gameObject.destroyed);
		Host.Run(0.5f);
		// The coin's object is expected to be destroyed one frame after its sound, and the
		// reward's four frames after its own.
		Assert.True(coin.gameObject.destroyed);
		Host.Run(1);
		Assert.Equal(1045, PlayerPrefs.GetInt("CountB"));
		Host.Run(0.5f);
		Assert.Equal(1245, PlayerPrefs.GetInt("CountB"));
		Assert.Equal(new[] { reward.pickSound }, reward.audioEnter.played);
		Host.Run(1.5f);
		Assert.False(reward.gameObject.destroyed);
		Host.Run(0.5f);
		Assert.True(reward.gameObject.destroyed);
		Assert.Equal("1245", label.BottleCount.text);
	}

	[Theory]
	[InlineData(typeof(LevelWin1B), "NewBraconer2Save")]
	[InlineData(typeof(LevelWin2B), "NewBraconer3Save")]
	[InlineData(typeof(LevelWin4B), "NewBraconer5Save")]
	[InlineData(typeof(LevelWin5B), "NewBraconer6Save")]
	[InlineData(typeof(LevelWin6B), "NewBraconer7Save")]
	[InlineData(typeof(LevelWin7B), "NewBraconer8Save")]
	[InlineData(typeof(LevelWin8B), "NewBraconer9Save")]
	[InlineData(typeof(LevelWin9B), "NewBraconer10Save")]
	public void OnlyTheFirstWinIsRewardedAndEveryWinReturnsToTheBriefing(Type winType, string flag)
	{
		// Traced for the first win: 10 + 5 from the coin + 5 from the reward = 20. The second win
		// adds only the coin for 25 and plays no reward sound, while the flag stays 1.
		PlayerPrefs.SetInt("CountB", 10);
		for (int win = 1; win <= 2; win++)
		{
			NewScene();
			// No FadeInOut is attached here to reset it, so the previous win's fadeDir of 1 is put
			// back by hand.
			FadeInOut.fadeDir = -1;
			var reward = Attach(winType);
			reward.Coints = 5;
			Host.Run(0.5f);
			// A coin picked up in the level, after the reward script has started.
			Host.Attach<Coints>().ih = 5;
			Host.Run(0.5f);
			reward.StartCoroutine(reward.win());
			Assert.Equal(15 + 5 * win, PlayerPrefs.GetInt("CountB"));
			Assert.Equal(1, PlayerPrefs.GetInt(flag));
			Assert.Equal(2 - win, reward.audioEnter.played.Count);
			// The fade-out is expected to start at once, and the Brifing load only in the second
			// frame after the win.
			Assert.Equal(1, FadeInOut.fadeDir);
			Host.Run(0.5f);
			Assert.Null(Application.loadedLevelName);
			Host.Run(0.5f);
			Assert.Equal("Brifing", Application.loadedLevelName);
		}
	}

	[Fact]
	public void TheCarMenuOpensClosesAndReturnsToTheBriefing()
	{
		var door = Host.Attach<BackShtab>();
		var menu = Host.Attach<BackShtab1>();
		// opendoor is expected to disable the car's collider and show the object in the OnGUI
		// field; Close is expected to reverse both.
		door.opendoor();
		Assert.False(door.Car.collider.enabled);
		Assert.True(door.OnGUI.active);
		menu.Close();
		Assert.True(door.Car.collider.enabled);
		Assert.False(door.OnGUI.active);
		menu.Back();
		Assert.Equal("Brifing", Application.loadedLevelName);
	}

	[Fact]
	public void PickingAnArtefactCountsItAndOpensTheBook()
	{
		var picker = Host.Attach<ArtefactPicker1>();
		ShowAllBut("Barer", "KnigaGUI");
		// mainCount is static and shared across tests, so the decrease is measured from its value
		// just before the pickup.
		int count = ArtefactCounter.mainCount;
		picker.pickup();
		Assert.Equal(count - 1, ArtefactCounter.mainCount);
		Assert.Equal(new[] { "Barer", "KnigaGUI" }, Shown());
	}

	/// <summary>
	/// Builds a FootstepSounds with one clip for each ground kind and a CharacterController whose
	/// velocity magnitude equals speed; grounded is what the physics would report.
	/// </summary>
	static FootstepSounds Walker(float speed, bool grounded)
	{
		var steps = Host.Attach<FootstepSounds>();
		steps.concrete = new[] { new AudioClip() };
		steps.wood = new[] { new AudioClip() };
		var body = steps.gameObject.AddComponent<CharacterController>();
		body.isGrounded = grounded;
		body.velocity = new Vector3(0, 0, speed);
		return steps;
	}

	[Theory]
	[InlineData("Concrete", 3f, 0.01f, 0.45f)]
	[InlineData("Untagged", 3f, 0.01f, 0.45f)]
	[InlineData("Concrete", 7f, 0.01f, 0.25f)]
	[InlineData("Untagged", 7f, 0.01f, 0.25f)]
	[InlineData("Wood", 3f, 0.2f, 0.45f)]
	[InlineData("Wood", 7f, 0.35f, 0.25f)]
	public void AStepPlaysTheGroundsClipAndNoNewOneBeforeItsLengthHasPassed(string ground, float speed, float volume, float length)
	{
		// Concrete and Untagged both take the concrete clip. Speed 3 expects steps 0.45 s apart
		// and speed 7 0.25 s apart, so a hit 0.1 s before that length plays nothing and one 0.1 s
		// after it plays the clip again.
		var steps = Walker(speed, true);
		var hit = new ControllerColliderHit { gameObject = new GameObject("ground") { tag = ground } };
		steps.OnControllerColliderHit(hit);
		var clip = (ground == "Wood" ? steps.wood : steps.concrete)[0];
		Assert.Equal(new[] { clip }, steps.audios.played);
		Assert.Equal(volume, steps.audios.volume);
		Engine.Step(length - 0.1f);
		steps.OnControllerColliderHit(hit);
		Assert.Single(steps.audios.played);
		Engine.Step(0.2f);
		steps.OnControllerColliderHit(hit);
		Assert.Equal(new[] { clip, clip }, steps.audios.played);
	}

	[Theory]
	[InlineData("Concrete", 1f, true)]
	[InlineData("Wood", 5.5f, true)]
	[InlineData("Wood", 3f, false)]
	[InlineData("Grass", 7f, true)]
	public void NoStepIsPlayedStandingBetweenWalkAndRunOffTheGroundOrOnOtherGround(string ground, float speed, bool grounded)
	{
		// Each case is expected to play nothing: speed 1 and speed 5.5 on tagged ground, speed 3
		// off the ground, and Grass, which is neither concrete, wood nor untagged.
		var steps = Walker(speed, grounded);
		steps.OnControllerColliderHit(new ControllerColliderHit { gameObject = new GameObject("ground") { tag = ground } });
		Assert.Empty(steps.audios.played);
	}
}
